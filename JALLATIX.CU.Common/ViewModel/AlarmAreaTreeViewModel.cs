using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>
    /// The alarm areas of the platform's domains, each with its alarm points when isShowAlarmIn is
    /// set; nodes have check boxes when isShowCheckBox is set.
    /// </summary>
    public class AlarmAreaTreeViewModel : DeviceTreeViewModelBase
    {
        private readonly bool isShowAlarmIn;

        public AlarmAreaTreeViewModel(bool isShowCheckBox, bool isShowAlarmIn)
        {
            IsShowCheckBox = isShowCheckBox;
            this.isShowAlarmIn = isShowAlarmIn;
        }

        public bool IsShowCheckBox { get; private set; }

        /// <summary>The alarm points of all areas.</summary>
        public List<AlarmInEntity> AlarmEntityList { get; private set; } = new List<AlarmInEntity>();

        public TreeItemBase SelectedItem
        {
            get { return TreeViewSelectItem; }
            set { TreeViewSelectItem = value; }
        }

        public bool IsCanRefreshAlarmAreaTree => !IsLoading;

        /// <summary>The checked alarm points.</summary>
        public IEnumerable<AlarmAreaDeviceItemViewModel> SelectedDeviceItems =>
            AllItems().OfType<AlarmAreaDeviceItemViewModel>().Where(p => p.IsChecked == true).ToList();

        /// <summary>Loads the domains and their areas anew, on a worker thread.</summary>
        public void RefreshTree()
        {
            Reload(builder =>
            {
                var business = new CommonAlarmBusiness();
                var alarmIns = new List<AlarmInEntity>();
                foreach (var domain in CommonBusiness.Common.CommonBusinesses.GetDomainList())
                {
                    var domainItem = builder.DomainOf(domain.DomainCode);
                    foreach (var area in business.GetAlarmAreaList(domain.DomainCode))
                    {
                        area.Domain = domainItem.Entity;
                        domainItem.AddChild(CreateAreaItem(area));
                        alarmIns.AddRange(area.AlarmInList ?? new List<AlarmInEntity>());
                    }
                }
                AlarmEntityList = alarmIns;
            });
        }

        private AlarmAreaItemViewModel CreateAreaItem(AlarmAreaEntity area)
        {
            var item = new AlarmAreaItemViewModel(area);
            if (isShowAlarmIn && area.AlarmInList != null)
                foreach (var alarmIn in area.AlarmInList) item.AddChild(new AlarmAreaDeviceItemViewModel(alarmIn));
            return item;
        }

        /// <summary>Shows the new area under its domain and selects it.</summary>
        public void AddAlarmArea(AlarmAreaEntity area)
        {
            var domainItem = LiveBuilder.DomainOf(area.Domain.DomainCode);
            var item = CreateAreaItem(area);
            domainItem.AddChild(item);
            SelectedItem = item;
        }

        /// <summary>Takes the selected area out of the tree; its domain becomes selected.</summary>
        public void DeleteAlarmArea()
        {
            var item = SelectedItem as AlarmAreaItemViewModel;
            if (item?.Parent == null) return;
            item.Parent.Children.Remove(item);
            SelectedItem = item.Parent;
        }
    }
}
