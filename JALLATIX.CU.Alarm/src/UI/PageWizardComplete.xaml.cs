/*
 * Completion page whose view model wraps the batch result detail control's view model.
 */
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;

namespace JALLATIX.CU.Alarm.UI
{
    public partial class PageWizardComplete : WizardPage
    {
        public PageWizardComplete()
        {
            InitializeComponent();

            // Needs InitializeComponent to run first, since that call creates
            // ctrlBatchResultDetail.
            DataContext = new WizardCompleteViewModel(ctrlBatchResultDetail.ViewModel);
        }
    }
}
