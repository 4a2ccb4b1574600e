/*
 * Alarm level and type settings window whose behaviour comes from an
 * AlarmLevelTypeSettingViewModel set as its data context.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.Constants;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Alarm.ViewModel;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// WinAlarmLevelTypeSetting.xaml 的交互逻辑
    /// </summary>
    public partial class WinAlarmLevelTypeSetting : BaseWindow
    {
        public WinAlarmLevelTypeSetting()
        {
            InitializeComponent();
            // Each window instance gets its own view model object, assigned after the XAML
            // components are created.
            DataContext = new AlarmLevelTypeSettingViewModel();
        }
    }
}
