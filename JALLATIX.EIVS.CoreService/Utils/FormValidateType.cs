namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// Character set a RegexpValidation value must keep to.
    /// </summary>
    public enum FormValidateType
    {
        /// <summary>English (ASCII) characters only.</summary>
        EN_US
    }
}
