/*
 * Hosts the alarm-level panel; the constructor only loads its XAML layout, setting no data context
 * or handlers in code.
 */
using JALLATIX.CU.Common.UI;
using System.Windows;
using System.Windows.Controls;
using JALLATIX.CU.Common;
using JALLATIX.CU.Alarm;



using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.AlarmBusiness;
using DevExpress.Xpf.Grid;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// CtrlAlarmLevelRight.xaml 的交互逻辑
    /// </summary>
    public partial class CtrlAlarmLevelRight : BaseUserControl
    {
        public CtrlAlarmLevelRight()
        {
            InitializeComponent();
        }
    }
}
