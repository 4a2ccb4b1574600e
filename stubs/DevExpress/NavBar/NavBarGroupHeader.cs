// Stands in for DevExpress WPF controls (a commercial library no registry serves): the header button of
// a NavBarGroup. A click makes its group the active one and raises Click; if no Click handler changed
// the group's expansion, the click expands or collapses it.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.NavBar
{
    public class NavBarGroupHeader : Button
    {
        public NavBarGroupHeader() { HorizontalContentAlignment = HorizontalAlignment.Left; }

        protected override void OnClick()
        {
            var group = TemplatedParent as NavBarGroup;
            if (group?.Parent is NavBarControl navBar) navBar.ActiveGroup = group;
            var expanded = group?.IsExpanded;
            base.OnClick();
            if (group != null && group.IsExpanded == expanded) group.IsExpanded = !group.IsExpanded;
        }
    }
}
