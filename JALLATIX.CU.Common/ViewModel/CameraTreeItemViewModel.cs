using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel
{
    public class CameraTreeItemViewModel : DeviceTreeItemBaseViewModel<VideoInChanInfo>
    {
        public CameraTreeItemViewModel(VideoInChanInfo entity) : base(entity)
        {
        }

        public string CameraCode => Entity.CameraCode;

        public bool IsExdomain => Entity.IsExDomain;

        public override string DisplayText => Entity.CameraName;

        public override TreeItemType ItemType => TreeItemType.Video;
    }
}
