using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>Shows a camera tree; it loads the tree when it is first shown unless ManualLoad is set.</summary>
    public class CameraTreeView : TreeListBase
    {
        private CameraTreeViewModel tree;

        public CameraTreeView()
        {
            Loaded += (s, e) =>
            {
                if (!ManualLoad && tree != null && tree.RootDataSource.Count == 0 && !tree.IsLoading) tree.LoadInfo();
            };
        }

        public bool ManualLoad { get; set; }

        public void SetViewModel(CameraTreeViewModel treeViewModel)
        {
            tree = treeViewModel;
            base.SetViewModel(treeViewModel);
        }
    }
}
