// Stands in for DevExpress WPF controls (a commercial library no registry serves): PopupMenu, a list of
// links to bar items, each naming its item (BarItemName).
using System.Collections.ObjectModel;
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public class PopupMenu : DependencyObject
    {
        public Collection<BarItemLink> ItemLinks { get; } = new Collection<BarItemLink>();
    }

    public class BarItemLink : DependencyObject
    {
        public string BarItemName { get; set; }
    }

    public class BarButtonItemLink : BarItemLink { }
}
