namespace JALLATIX.CU.Common.UI
{
    /// <summary>A page of a WizardContainer; its DataContext is normally a WizardPageViewModel.</summary>
    public class WizardPage : BaseUserControl
    {
    }
}
