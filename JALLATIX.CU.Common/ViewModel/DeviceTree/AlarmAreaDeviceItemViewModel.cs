using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel.DeviceTree
{
    /// <summary>An alarm point of an alarm area.</summary>
    public class AlarmAreaDeviceItemViewModel : TreeItemBase<AlarmInEntity>
    {
        public AlarmAreaDeviceItemViewModel(AlarmInEntity entity) : base(entity)
        {
        }

        public override string DisplayText => Entity.AlarmInName;

        public override TreeItemType ItemType => TreeItemType.AlarmIn;
    }
}
