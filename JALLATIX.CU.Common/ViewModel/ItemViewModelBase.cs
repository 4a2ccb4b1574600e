namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>A view model shown as a row that can be ticked.</summary>
    public abstract class ItemViewModelBase : IVSViewModelBase
    {
        public bool IsChecked
        {
            get { return Get(() => IsChecked); }
            set { Set(() => IsChecked, value); }
        }
    }
}
