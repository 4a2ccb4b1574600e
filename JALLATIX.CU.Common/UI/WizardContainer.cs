using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>
    /// Shows its pages one at a time with Help, Previous, Next, Finish and Cancel. A page is left
    /// forward only when its view model allows it; the view model's result closes the window.
    /// </summary>
    [ContentProperty("Pages")]
    public class WizardContainer : UserControl
    {
        private readonly ContentControl host = new ContentControl();
        private readonly Button previous, next, finish;

        public WizardContainer()
        {
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            AddButton(buttons, "Help", () => OpenHelpDocument?.Invoke(this, EventArgs.Empty));
            previous = AddButton(buttons, "Previous", () => Show(ViewModel.CurrentIndex - 1));
            next = AddButton(buttons, "Next", () => Show(ViewModel.CurrentIndex + 1));
            finish = AddButton(buttons, "Finish", ViewModel.Finish);
            AddButton(buttons, "Cancel", () => ViewModel.DialogResult = false);
            DockPanel.SetDock(buttons, Dock.Bottom);
            Content = new DockPanel { Children = { buttons, host } };
            Loaded += (s, e) =>
            {
                if (ViewModel.Pages.Count > 0 || Pages.Count == 0) return;
                foreach (var page in Pages)
                {
                    var pageViewModel = page.DataContext as WizardPageViewModel;
                    if (pageViewModel != null) pageViewModel.Container = ViewModel;
                    ViewModel.Pages.Add(pageViewModel);
                }
                ViewModel.CurrentIndex = 0;
                ViewModel.Pages[0]?.LoadInfo();
                Show(0);
            };
            ViewModel.PropertyChanged += (s, e) =>
            {
                var window = Window.GetWindow(this);
                if (e.PropertyName != "DialogResult" || ViewModel.DialogResult == null || window == null) return;
                try { window.DialogResult = ViewModel.DialogResult; }
                catch (InvalidOperationException) { window.Close(); }
            };
        }

        public ObservableCollection<WizardPage> Pages { get; } = new ObservableCollection<WizardPage>();

        private WizardContainerViewModel ViewModel { get; } = new WizardContainerViewModel();

        public event EventHandler OpenHelpDocument;

        private static Button AddButton(Panel panel, string key, Action click)
        {
            var button = new Button { Content = ResourcesService.FindResouce(key), MinWidth = 70, Margin = new Thickness(4) };
            button.Click += (s, e) => click();
            panel.Children.Add(button);
            return button;
        }

        private void Show(int index)
        {
            if (index < 0 || index >= Pages.Count || (index != ViewModel.CurrentIndex && !ViewModel.MoveTo(index))) return;
            host.Content = Pages[index];
            previous.IsEnabled = index > 0;
            next.IsEnabled = index < Pages.Count - 1;
            finish.IsEnabled = index == Pages.Count - 1;
        }
    }
}
