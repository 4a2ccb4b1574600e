using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.View
{
    /// <summary>Edits an alarm subscription of shared devices.</summary>
    public partial class WinEditEventSubscribe
    {
        public WinEditEventSubscribe(EditEventSubscribeViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }
    }
}
