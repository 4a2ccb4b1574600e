// Stands in for DevExpress WPF controls (a commercial library no registry serves): the NavBarControl's
// view, told of every group's expansion change.
using System.Windows;

namespace DevExpress.Xpf.NavBar
{
    public abstract class NavBarViewBase : DependencyObject
    {
        internal virtual void OnGroupExpandedChanged(NavBarGroup group) { }
    }
}
