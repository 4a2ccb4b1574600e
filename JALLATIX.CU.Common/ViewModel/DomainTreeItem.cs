using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel
{
    public class DomainTreeItem : GroupTreeItemBase<DomainEntity>
    {
        public DomainTreeItem(DomainEntity entity) : base(entity)
        {
        }

        public override string DisplayText => Entity.DomainName;

        public override TreeItemType ItemType => TreeItemType.Domain;
    }
}
