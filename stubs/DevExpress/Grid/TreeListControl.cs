// Stands in for DevExpress WPF controls (a commercial library no registry serves): TreeListControl, a
// grid of ItemsSource's rows and their child rows shown through its TreeListView.
namespace DevExpress.Xpf.Grid
{
    public class TreeListControl : DataControlBase
    {
        public TreeListControl() { View = new TreeListView(); }

        public TreeListView View { get => (TreeListView)ViewCore; set => ViewCore = value; }
    }
}
