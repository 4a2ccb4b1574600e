using System.Windows.Input;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>The address of a hyperlink being set, and the dialog's answer.</summary>
    public class HyperLinkSettingViewModel : IVSViewModelBase
    {
        public HyperLinkSettingViewModel(string navigateUri)
        {
            StrNavigateUri = navigateUri;
            OKCommand = new DelegateCommand(() => DialogResult = true, p => !string.IsNullOrWhiteSpace(StrNavigateUri));
            CancelCommand = new DelegateCommand(() => DialogResult = false);
        }

        public string StrNavigateUri
        {
            get { return Get(() => StrNavigateUri); }
            set { Set(() => StrNavigateUri, value); }
        }

        public bool? DialogResult
        {
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        public ICommand OKCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }
    }
}
