using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Alarm area tree with its commands; the area the user selects is shown by the right panel.
    /// </summary>
    public partial class CtrlAlarmAreaLeft : BaseUserControl
    {
        public CtrlAlarmAreaLeft(CtrlAlarmAreaRight rightCtrl)
        {
            InitializeComponent();
            DataContext = new AlarmAreaLeftViewModel();
            rightCtrl.CtrlAreaLeft = this;
            ViewModel.OnSelectedAreaChanged = rightCtrl.SelectedAreaChanged;
            ViewModel.AlarmAreaTree.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "TreeViewSelectItem") ViewModel.OnSelectedAreaChanged(ViewModel.AlarmAreaTree.SelectedItem);
            };
        }

        public AlarmAreaLeftViewModel ViewModel
        {
            get { return DataContext as AlarmAreaLeftViewModel; }
        }
    }
}
