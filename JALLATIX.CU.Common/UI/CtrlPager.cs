using System.Windows;
using System.Windows.Controls;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>
    /// Pages through a result: first, previous, "page/pages", next, last. PageChanged reports a page
    /// the user chose; setting CurrentPage raises nothing.
    /// </summary>
    public class CtrlPager : UserControl
    {
        public static readonly DependencyProperty CurrentPageProperty = DependencyProperty.Register("CurrentPage", typeof(uint), typeof(CtrlPager),
            new FrameworkPropertyMetadata(0u, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((CtrlPager)d).Refresh()));
        public static readonly DependencyProperty TotalPageProperty = DependencyProperty.Register("TotalPage", typeof(uint), typeof(CtrlPager),
            new PropertyMetadata(0u, (d, e) => ((CtrlPager)d).Refresh()));
        public static readonly RoutedEvent PageChangedEvent = EventManager.RegisterRoutedEvent("PageChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<uint>), typeof(CtrlPager));

        private readonly TextBlock text = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(6, 0, 6, 0) };
        private readonly Button first, previous, next, last;

        public CtrlPager()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            first = AddButton(panel, "|<", () => 1);
            previous = AddButton(panel, "<", () => CurrentPage - 1);
            panel.Children.Add(text);
            next = AddButton(panel, ">", () => CurrentPage + 1);
            last = AddButton(panel, ">|", () => TotalPage);
            Content = panel;
            Refresh();
        }

        public uint CurrentPage { get => (uint)GetValue(CurrentPageProperty); set => SetValue(CurrentPageProperty, value); }

        public uint TotalPage { get => (uint)GetValue(TotalPageProperty); set => SetValue(TotalPageProperty, value); }

        public event RoutedPropertyChangedEventHandler<uint> PageChanged
        {
            add { AddHandler(PageChangedEvent, value); }
            remove { RemoveHandler(PageChangedEvent, value); }
        }

        private Button AddButton(Panel panel, string content, System.Func<uint> page)
        {
            var button = new Button { Content = content, MinWidth = 28, Margin = new Thickness(2) };
            button.Click += (s, e) =>
            {
                var old = CurrentPage;
                CurrentPage = page();
                RaiseEvent(new RoutedPropertyChangedEventArgs<uint>(old, CurrentPage, PageChangedEvent));
            };
            panel.Children.Add(button);
            return button;
        }

        private void Refresh()
        {
            if (first == null) return;
            text.Text = CurrentPage + "/" + TotalPage;
            first.IsEnabled = previous.IsEnabled = CurrentPage > 1;
            next.IsEnabled = last.IsEnabled = CurrentPage < TotalPage;
        }
    }
}
