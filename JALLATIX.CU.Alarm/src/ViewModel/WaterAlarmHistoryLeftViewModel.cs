/*
 * Holds an observable list of strings for the cameras selected on the left side of the water alarm
 * history.
 */
using JALLATIX.CU.Common.ViewModel;
using System.Collections.ObjectModel;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class WaterAlarmHistoryLeftViewModel : ItemViewModelBase
    {
        public ObservableCollection<string> SelectedCameraList
        {
            get
            {
                return Get(() => this.SelectedCameraList);
            }
            set
            {
                Set(() => this.SelectedCameraList, value);
            }
        }

        public WaterAlarmHistoryLeftViewModel()
        {
            // Starts with an empty collection so readers find an empty list rather than null after
            // construction.
            this.SelectedCameraList = new ObservableCollection<string>();
        }

    }
}
