// Stands in for DevExpress WPF controls (a commercial library no registry serves): ExplorerBarView, the
// NavBarControl view in which groups expand and collapse each on its own.
using System;

namespace DevExpress.Xpf.NavBar
{
    public class ExplorerBarView : NavBarViewBase
    {
        public event EventHandler<NavBarGroupExpandedChangedEventArgs> GroupExpandedChanged;

        internal override void OnGroupExpandedChanged(NavBarGroup group) =>
            GroupExpandedChanged?.Invoke(this, new NavBarGroupExpandedChangedEventArgs(group, group.IsExpanded));
    }
}
