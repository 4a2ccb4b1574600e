using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Common.ViewModel.DeviceTree
{
    /// <summary>A device at the leaves of a device tree.</summary>
    public abstract class DeviceTreeItemBaseViewModel : TreeItemBase
    {
        public abstract DeviceBase DeviceEntity { get; }

        public string Code => DeviceEntity.DeviceCode;

        public override object EntityObject => DeviceEntity;
    }

    public abstract class DeviceTreeItemBaseViewModel<T> : DeviceTreeItemBaseViewModel where T : DeviceBase
    {
        protected DeviceTreeItemBaseViewModel(T entity)
        {
            Entity = entity;
        }

        public T Entity { get; set; }

        public override DeviceBase DeviceEntity => Entity;
    }
}
