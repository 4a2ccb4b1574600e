/*
 * Hosts the device tree for the water alarm history screen, and exposes the bound view model and a
 * clean-up hook for the tree.
 */
using System.Windows.Controls;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Alarm.ViewModel;

namespace JALLATIX.CU.Alarm.UI
{
    public partial class CtrlWaterAlarmHistoryLeft : BaseUserControl
    {
        public CtrlWaterAlarmHistoryLeft()
        {
            InitializeComponent();

            // The pre-filter keeps only devices whose IsShadowDev equals the string "0".
            deviceTreeView.ViewModel.Tree.PreFilter = a => a.IsShadowDev.Equals("0");
        }

        public WaterAlarmHistoryLeftViewModel ViewModel
        {
            // Returns null when the DataContext is not a WaterAlarmHistoryLeftViewModel.
            get { return DataContext as WaterAlarmHistoryLeftViewModel; }
        }
        internal void CleanUp()
        {
            deviceTreeView.ViewModel.CleanUp();
        }
    }
}
