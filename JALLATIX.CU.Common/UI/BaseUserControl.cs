using System.Windows.Controls;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>Base of the client's panels: checks its input for the view model that is its DataContext.</summary>
    public class BaseUserControl : UserControl, IValidateView
    {
        public BaseUserControl()
        {
            DataContextChanged += (s, e) =>
            {
                var viewModel = e.NewValue as IVSViewModelBase;
                if (viewModel != null) viewModel.IValidateView = this;
            };
        }

        public bool GetValidationErrors(bool showMessage = true)
        {
            return this.GetErrors(showMessage).Count > 0;
        }
    }
}
