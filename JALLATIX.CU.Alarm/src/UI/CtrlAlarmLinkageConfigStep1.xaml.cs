/*
 * WPF user control code-behind whose constructor only builds the layout declared in its paired
 * XAML markup.
 */
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.CommonBusiness;
using System.Windows;
using System.Windows.Controls;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// CtrlAlarmLinkageConfigStep1.xaml 的交互逻辑
    /// </summary>
    public partial class CtrlAlarmLinkageConfigStep1 : UserControl
    {
        public CtrlAlarmLinkageConfigStep1()
        {
            // Named elements from the XAML stay null until this call creates them.
            InitializeComponent();
        }
   
        public void SetAlarmSourceType(int idx)
        {
        }
    }
}
