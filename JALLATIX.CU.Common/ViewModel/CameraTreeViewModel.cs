using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.User;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>The tree of the cameras that pass the filters, under their groups and domains.</summary>
    public class CameraTreeViewModel : DeviceTreeViewModelBase
    {
        private volatile bool canceled;

        internal List<Func<VideoInChanInfo, bool>> Filters { get; } = new List<Func<VideoInChanInfo, bool>>();

        /// <summary>Only cameras it admits are shown.</summary>
        public Func<VideoInChanInfo, bool> PreFilter { get; set; }

        /// <summary>Cameras of external domains are left out.</summary>
        public bool IsExceptExdomain { get; set; }

        /// <summary>The kind of video device the tree is for.</summary>
        public IVSDeviceType ShowDeviceType { get; set; }

        /// <summary>Whether a group node may stand for children not loaded yet; this tree loads all at once.</summary>
        public bool IsDummyItem { get; set; }

        /// <summary>Groups without shown cameras are shown too.</summary>
        public bool ShowEmptyGroups { get; set; }

        /// <summary>The device rights of the user the tree is shown for.</summary>
        public List<UserDeviceOpEntity> UserDeviceOps { get; set; }

        public ObservableCollectionAdv<TreeItemBase> DataSource => RootDataSource;

        internal IEnumerable<CameraTreeItemViewModel> Cameras => deviceItems.OfType<CameraTreeItemViewModel>();

        public List<T> GetCameraItems<T>(Func<T, bool> predicate) where T : TreeItemBase
        {
            return deviceItems.OfType<T>().Where(predicate).ToList();
        }

        /// <summary>Loads the cameras from the client's cache, on a worker thread.</summary>
        public void LoadInfo()
        {
            canceled = false;
            Reload(builder =>
            {
                var business = new CameraTreeBusiness();
                if (ShowEmptyGroups)
                    foreach (var domain in business.GetDomainList())
                        foreach (var group in business.GetGroupList(domain)) builder.GroupOf(group.GroupCode, domain.DomainCode);
                foreach (var part in business.GetCameras())
                {
                    if (canceled) return;
                    foreach (var camera in part.Where(Admits)) builder.AddDevice(new CameraTreeItemViewModel(camera));
                }
            });
        }

        private bool Admits(VideoInChanInfo camera)
        {
            return (PreFilter == null || PreFilter(camera)) && !(IsExceptExdomain && camera.IsExDomain) && Filters.All(f => f(camera));
        }

        /// <summary>Takes the cameras of external domains out of the tree; they stay out on reload.</summary>
        public void RemoveExdomainCameras()
        {
            IsExceptExdomain = true;
            foreach (var camera in Cameras.Where(p => p.IsExdomain).ToList())
            {
                camera.Parent?.Children.Remove(camera);
                deviceItems.Remove(camera);
            }
        }

        /// <summary>Stops a load in progress.</summary>
        public void CleanUp()
        {
            canceled = true;
        }
    }
}
