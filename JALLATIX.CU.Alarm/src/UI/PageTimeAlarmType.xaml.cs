/*
 * Wizard page whose bindings all go to a TimeAlarmTypeViewModel, created per page and kept for its
 * lifetime.
 */
using System.Windows.Controls;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;

namespace JALLATIX.CU.Alarm.UI
{
    public partial class PageTimeAlarmType : WizardPage
    {
        private readonly TimeAlarmTypeViewModel timeAlarmTypeViewModel = new TimeAlarmTypeViewModel();

        #region 构造函数

        public PageTimeAlarmType()
        {
            InitializeComponent();
            DataContext = timeAlarmTypeViewModel;
        }

        #endregion
    }
}
