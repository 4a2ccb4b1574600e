using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>
    /// Base of the client's windows: its own frame (title bar with the close button "BtnClose"), the
    /// input check of IValidateView, and a DialogResult set by the view model (its DialogResult
    /// property) that closes the window.
    /// </summary>
    public class BaseWindow : Window, IValidateView
    {
        private static readonly DependencyProperty ResultProperty = DependencyProperty.Register("Result", typeof(bool?), typeof(BaseWindow),
            new PropertyMetadata(null, (d, e) => ((BaseWindow)d).Finish((bool?)e.NewValue)));

        static BaseWindow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BaseWindow), new FrameworkPropertyMetadata(typeof(BaseWindow)));
        }

        public BaseWindow()
        {
            SetBinding(ResultProperty, new Binding("DialogResult"));
            DataContextChanged += (s, e) =>
            {
                var viewModel = e.NewValue as IVSViewModelBase;
                if (viewModel != null) viewModel.IValidateView = this;
            };
        }

        /// <summary>Raised once the frame is built, for windows that must not be closed from their title bar.</summary>
        public event Action DisableClose;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var close = GetTemplateChild("BtnClose") as Button;
            if (close != null) close.Click += (s, e) => Close();
            var title = GetTemplateChild("TitleBar") as UIElement;
            if (title != null) title.MouseLeftButtonDown += (s, e) => { if (e.ButtonState == MouseButtonState.Pressed) DragMove(); };
            DisableClose?.Invoke();
        }

        public bool GetValidationErrors(bool showMessage = true)
        {
            return this.GetErrors(showMessage).Count > 0;
        }

        private void Finish(bool? result)
        {
            if (result == null || !IsLoaded) return;
            try { DialogResult = result; }
            catch (InvalidOperationException) { Close(); }
        }
    }
}
