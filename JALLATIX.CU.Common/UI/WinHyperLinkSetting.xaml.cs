using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>Asks for a hyperlink's address, starting from the one given.</summary>
    public partial class WinHyperLinkSetting
    {
        public WinHyperLinkSetting(string navigateUri)
        {
            InitializeComponent();
            DataContext = ViewModel = new HyperLinkSettingViewModel(navigateUri);
        }

        public HyperLinkSettingViewModel ViewModel { get; private set; }
    }
}
