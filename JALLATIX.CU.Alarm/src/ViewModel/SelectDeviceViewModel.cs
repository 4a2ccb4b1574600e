using System.Collections.ObjectModel;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// First page of the linkage-recording wizard: the cameras checked in the tree.
    /// </summary>
    public class SelectDeviceViewModel : WizardPageViewModel
    {
        public SelectDeviceViewModel()
        {
            SelectedDevs = new ObservableCollection<DevInfoForWizard>();
        }

        public ObservableCollection<DevInfoForWizard> SelectedDevs
        {
            get { return Get(() => SelectedDevs); }
            set { Set(() => SelectedDevs, value); }
        }
    }
}
