using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using JALLATIX.CU.CommonBusiness.Device;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Common.ViewModel.DeviceTree
{
    /// <summary>
    /// The external domains and what they share in one direction, of the given device kinds. The
    /// domains load at once; their devices when isLoadDevices is set, else when a node is opened.
    /// Read-only nodes (already subscribed) keep their check.
    /// </summary>
    public class ShareOutTreeViewModel : DeviceTreeViewModelBase
    {
        private readonly DevShareBusiness business = new DevShareBusiness();
        private readonly CancelableHook cancelHook = new CancelableHook();
        private readonly DevShareDirectType directType;
        private readonly List<DevEnum> devTypes;

        public ShareOutTreeViewModel(DevShareDirectType directType, List<DevEnum> devTypes, bool isShowCheckBox, bool isLoadDevices)
        {
            this.directType = directType;
            this.devTypes = devTypes;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    ExDomainList = business.GetExDomainList();
                    var items = ExDomainList.Select(p => new ExDomainTreeItemViewModel(p)).ToList();
                    if (isLoadDevices)
                        foreach (var item in items)
                        {
                            List<ShareDevEntity> list;
                            LoadDevInfo(item.Entity.ExDomainCode, item.Entity.DomainCode, out list, item.Entity.ExDomainCode + "#0");
                            if (list != null) item.ShareList = list;
                        }
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        RootDataSource.AddRange(items);
                        TreeLoaded?.Invoke(this, EventArgs.Empty);
                    }));
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                }
            });
        }

        public List<ExDomainEntity> ExDomainList { get; private set; } = new List<ExDomainEntity>();

        public List<ShareDevTreeItemViewModel> ShareDevItemViewModelList => AllItems().OfType<ShareDevTreeItemViewModel>().ToList();

        public event EventHandler TreeLoaded;

        public void AddCheckReadonlyCollection(ShareDevTreeItemViewModel item)
        {
            item.IsEnabled = false;
        }

        public bool CanChangeChecked(TreeItemBase item) => item != null && item.IsEnabled;

        public new void CheckItem(TreeItemBase item) => base.CheckItem(item);

        /// <summary>The checked devices that are not subscribed yet or whose subscription was edited.</summary>
        public List<ShareDevTreeItemViewModel> GetSelectedShareOutAlarmItems()
        {
            return ShareDevItemViewModelList.Where(p => p.Entity.IsDevice && p.IsChecked == true && (p.IsEnabled || p.IsChanged)).ToList();
        }

        /// <summary>The top entries shared by the external domain under the group key.</summary>
        public void LoadDevInfo(string exDomainCode, string domainCode, out List<ShareDevEntity> devList, string groupKey)
        {
            business.LoadDevInfo(exDomainCode, directType, devTypes, out devList, cancelHook, groupKey);
        }

        /// <summary>The entries below the parent key.</summary>
        public void LoadDevInfoEx(string exDomainCode, string domainCode, ref List<ShareDevEntity> devList, string parentKey)
        {
            business.LoadDevInfoEx(exDomainCode, domainCode, directType, devTypes, out devList, cancelHook, parentKey);
        }

        public void CleanUp()
        {
            cancelHook.IsCanceled = true;
        }
    }
}
