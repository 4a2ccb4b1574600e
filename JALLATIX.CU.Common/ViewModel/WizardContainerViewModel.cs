using System.Collections.Generic;
using System.Linq;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>The page view models of a wizard (null for a page without one), the one shown, and the result (set: the wizard closes).</summary>
    public class WizardContainerViewModel : IVSViewModelBase
    {
        public List<WizardPageViewModel> Pages { get; } = new List<WizardPageViewModel>();

        public int CurrentIndex
        {
            get { return Get(() => CurrentIndex); }
            set { Set(() => CurrentIndex, value); }
        }

        public bool? DialogResult
        {
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        public T GetPage<T>() where T : WizardPageViewModel
        {
            return Pages.OfType<T>().FirstOrDefault();
        }

        /// <summary>Shows the page at the index when the current page may be left (going back always may); false if not.</summary>
        public bool MoveTo(int index)
        {
            var current = CurrentIndex < Pages.Count ? Pages[CurrentIndex] : null;
            if (index > CurrentIndex && current != null && !current.LeaveCurrentPage()) return false;
            CurrentIndex = index;
            if (index < Pages.Count) Pages[index]?.LoadInfo();
            return true;
        }

        /// <summary>Ends the wizard with true when the current page may be left.</summary>
        public void Finish()
        {
            var current = CurrentIndex < Pages.Count ? Pages[CurrentIndex] : null;
            if (current == null || current.LeaveCurrentPage()) DialogResult = true;
        }
    }
}
