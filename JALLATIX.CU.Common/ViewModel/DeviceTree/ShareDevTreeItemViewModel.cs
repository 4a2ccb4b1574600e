using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel.DeviceTree
{
    /// <summary>A device or group shared by an external domain, with the alarm subscription set for it.</summary>
    public class ShareDevTreeItemViewModel : TreeItemBase<ShareDevEntity>
    {
        public ShareDevTreeItemViewModel(ShareDevEntity entity) : base(entity)
        {
        }

        public string Code => Entity.DeviceID;

        public DevEnum DeviceType => Entity.DeviceType;

        public override string DisplayText => Entity.Name;

        public override TreeItemType ItemType => Entity.IsDevice ? TreeItemType.Video : TreeItemType.DeviceGroup;

        public AlarmPriorityEnum StartAlarmPriority { get; set; }

        public AlarmPriorityEnum EndAlarmPriority { get; set; }

        public AlarmMethodEnum AlarmMethod { get; set; }

        /// <summary>yyyyMMddHHmmss.</summary>
        public string StartTime { get; set; }

        public string EndTime { get; set; }

        /// <summary>The subscription was edited here and is not yet saved.</summary>
        public bool IsChanged { get; set; }
    }
}
