using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.Utils
{
    public static class ValidationExtensions
    {
        /// <summary>
        /// The validation errors of the element and the elements inside it, then those of its view
        /// model's properties; showMessage shows the first one.
        /// </summary>
        public static List<string> GetErrors(this DependencyObject element, bool showMessage = true)
        {
            var errors = new List<string>();
            Collect(element, errors);
            var viewModel = (element as FrameworkElement)?.DataContext as IVSViewModelBase;
            if (viewModel != null) errors.AddRange(viewModel.GetValidationErrors());
            if (showMessage && errors.Count > 0) MessageBoxDialog.ShowMessage(errors[0], "Hint", true);
            return errors;
        }

        private static void Collect(DependencyObject element, List<string> errors)
        {
            errors.AddRange(Validation.GetErrors(element).Select(e => (e.ErrorContent ?? string.Empty).ToString()));
            if (!(element is Visual)) return;
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++) Collect(VisualTreeHelper.GetChild(element, i), errors);
        }
    }
}
