// Stands in for DevExpress WPF controls (a commercial library no registry serves): NavBarControl, a
// column of groups, each a header over its content.
using System.Windows.Controls;

namespace DevExpress.Xpf.NavBar
{
    public class NavBarControl : ItemsControl
    {
        public NavBarViewBase View { get; set; } = new ExplorerBarView();

        public ItemCollection Groups => Items;

        /// <summary>The group whose header was clicked last.</summary>
        public NavBarGroup ActiveGroup { get; set; }
    }
}
