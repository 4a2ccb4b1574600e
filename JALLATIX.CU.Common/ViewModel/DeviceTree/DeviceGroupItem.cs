using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel.DeviceTree
{
    public class DeviceGroupItem : GroupTreeItemBase<DeviceGroupEntity>
    {
        public DeviceGroupItem(DeviceGroupEntity entity) : base(entity)
        {
        }

        public override string DisplayText => Entity.GroupName;

        public override TreeItemType ItemType => TreeItemType.DeviceGroup;
    }
}
