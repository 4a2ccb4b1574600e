/*
 * Dialog window whose code-behind only focuses the close button when built and closes the window
 * when that button is clicked.
 */
using JALLATIX.CU.Common.UI;
using System.Windows;
using System.Windows.Controls;

using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Common.Utils;
using JALLATIX.EIVS.CoreService.Extensions;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// CtrlAlarmLinkageDetail.xaml 的交互逻辑
    /// 告警联动配置详情控件
    /// </summary>
    public partial class CtrlAlarmLinkageDetail : BaseWindow
    {
       
        public CtrlAlarmLinkageDetail()
        {
            InitializeComponent();
            // Focus on the close button lets Enter or Space close the window at once.
            btnClose.Focus();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
        }

       
    }
}
