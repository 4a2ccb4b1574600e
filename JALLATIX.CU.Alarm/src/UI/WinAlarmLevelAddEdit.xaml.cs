/*
 * Dialog for adding or editing an alarm level, bound to an AlarmLevelAddEditViewModel. The color
 * picker's choice reaches the view model as a string, and the level name box takes focus when the
 * window opens.
 */
using System.Windows;
using System.Windows.Controls;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// WinAlarmLevelAddEdit.xaml 的交互逻辑
    /// </summary>
    public partial class WinAlarmLevelAddEdit : BaseWindow
    {
        #region 构造函数

        /// <summary>
        /// 报警级别新增/编辑窗口
        /// </summary>
        public WinAlarmLevelAddEdit()
        {
            InitializeComponent();
            DataContext = new AlarmLevelAddEditViewModel();
            // Without this subscription, a chosen color would never reach the view model.
            colorSelector.SelectColor += colorSelector_SelectColor;
            tbAlarmLevelName.Focus();
        }

        #endregion

        #region 事件处理程序

        /// <summary>
        /// 处理颜色选择的事件
        /// </summary>
        private void colorSelector_SelectColor(object sender, RoutedEventArgs e)
        {
            // Both type checks guard the handler: if the DataContext was replaced, or the event
            // args are not SelectColorArgs, the event is ignored.
            var model = DataContext as AlarmLevelAddEditViewModel;
            if (model != null)
            {
                // The color is passed on in its ToString form, so the view model receives text,
                // not a color value.
                var selectColorArgs = e as SelectColorArgs;
                if (selectColorArgs != null)
                    model.SetSelectColor(selectColorArgs.SelectedColor.ToString());
            }
        }

        #endregion
    }
}
