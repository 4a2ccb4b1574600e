// Stands in for DevExpress WPF controls (a commercial library no registry serves): BarManager, which
// holds the bar items of the element it wraps, and DXContextMenu, an element's context menu of links
// to those items (by name).
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Bars
{
    public class BarManager : Decorator
    {
        public static readonly DependencyProperty DXContextMenuProperty = DependencyProperty.RegisterAttached("DXContextMenu",
            typeof(PopupMenu), typeof(BarManager), new PropertyMetadata(OnDXContextMenuChanged));

        public BarManager()
        {
            // Items are logical children, so that their bindings see the DataContext.
            Items.CollectionChanged += (s, e) =>
            {
                if (e.Action == NotifyCollectionChangedAction.Add) foreach (var item in e.NewItems) AddLogicalChild(item);
            };
        }

        public ObservableCollection<BarItem> Items { get; } = new ObservableCollection<BarItem>();

        protected override IEnumerator LogicalChildren => new object[] { Child }.Where(c => c != null).Concat(Items).GetEnumerator();

        public static PopupMenu GetDXContextMenu(DependencyObject d) => (PopupMenu)d.GetValue(DXContextMenuProperty);
        public static void SetDXContextMenu(DependencyObject d, PopupMenu value) => d.SetValue(DXContextMenuProperty, value);

        private static void OnDXContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is FrameworkElement element)) return;
            var menu = new ContextMenu();
            element.ContextMenu = menu;
            element.ContextMenuOpening += (s, a) =>
            {
                menu.Items.Clear();
                DependencyObject p = element;
                while (p != null && !(p is BarManager)) p = LogicalTreeHelper.GetParent(p) ?? (p is Visual ? VisualTreeHelper.GetParent(p) : null);
                foreach (var link in GetDXContextMenu(element)?.ItemLinks ?? Enumerable.Empty<BarItemLink>())
                {
                    var item = (p as BarManager)?.Items.FirstOrDefault(i => i.Name == link.BarItemName);
                    if (item == null) continue;
                    var menuItem = new MenuItem { Header = item.Content, Command = item.Command, CommandParameter = item.CommandParameter };
                    menuItem.Click += (o, c) => item.OnItemClick();
                    menu.Items.Add(menuItem);
                }
            };
        }
    }
}
