namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>The view model of a wizard page: loaded when the page is shown, asked before it is left.</summary>
    public abstract class WizardPageViewModel : IVSViewModelBase
    {
        public WizardContainerViewModel Container { get; set; }

        /// <summary>Set by the page once it has loaded its data, so that showing it again does not reload it.</summary>
        public bool IsLoaded
        {
            get { return Get(() => IsLoaded); }
            set { Set(() => IsLoaded, value); }
        }

        /// <summary>Called each time the page is shown.</summary>
        public virtual void LoadInfo()
        {
        }

        /// <summary>Whether the page may be left for another one.</summary>
        public virtual bool LeaveCurrentPage()
        {
            return true;
        }
    }
}
