using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Lets the user tick alarm levels; the ticked ones come from ViewModel.GetSelectedAlarmTypeList.
    /// </summary>
    public partial class WinSelectAlarmLevel : BaseWindow
    {
        public WinSelectAlarmLevel()
        {
            InitializeComponent();
            bool isSuccess = false;
            ViewModel = new WinSelectAlarmLevelViewModel(ref isSuccess);
            DataContext = ViewModel;
        }

        public WinSelectAlarmLevelViewModel ViewModel { get; private set; }
    }
}
