// Stands in for DevExpress WPF controls (a commercial library no registry serves): the data of
// ExplorerBarView.GroupExpandedChanged.
using System;

namespace DevExpress.Xpf.NavBar
{
    public class NavBarGroupExpandedChangedEventArgs : EventArgs
    {
        internal NavBarGroupExpandedChangedEventArgs(NavBarGroup group, bool isExpanded)
        {
            Group = group;
            IsExpanded = isExpanded;
        }

        public NavBarGroup Group { get; }
        public bool IsExpanded { get; }
    }
}
