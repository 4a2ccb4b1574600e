namespace JALLATIX.CU.Common.Constants
{
    /// <summary>Topics of the help file, named as its pages.</summary>
    public enum CHMHelper
    {
        EventRule
    }
}
