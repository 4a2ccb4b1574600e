namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>Checks the input that a view model's view holds.</summary>
    public interface IValidateView
    {
        /// <summary>True when some input is invalid; showMessage shows the first error to the user.</summary>
        bool GetValidationErrors(bool showMessage = true);
    }
}
