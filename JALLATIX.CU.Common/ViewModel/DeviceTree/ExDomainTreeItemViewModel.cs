using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel.DeviceTree
{
    /// <summary>An external domain; its children are the devices and groups it shares.</summary>
    public class ExDomainTreeItemViewModel : TreeItemBase<ExDomainEntity>
    {
        private List<ShareDevEntity> shareList;

        public ExDomainTreeItemViewModel(ExDomainEntity entity) : base(entity)
        {
        }

        public override string DisplayText => Entity.ExDomainName;

        public override TreeItemType ItemType => TreeItemType.Domain;

        /// <summary>The shared entries; setting it makes the nodes of the top entries and of their children.</summary>
        public List<ShareDevEntity> ShareList
        {
            get { return shareList; }
            set
            {
                shareList = value;
                Children.Clear();
                foreach (var entity in value.Where(p => p.Parent == null)) AddChild(Create(entity));
            }
        }

        private static ShareDevTreeItemViewModel Create(ShareDevEntity entity)
        {
            var item = new ShareDevTreeItemViewModel(entity);
            foreach (var child in entity.Children) item.AddChild(Create(child));
            return item;
        }
    }
}
