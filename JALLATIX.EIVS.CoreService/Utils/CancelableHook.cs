namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// Lets the caller of a long paged load stop it: the loader checks IsCanceled between requests.
    /// </summary>
    public class CancelableHook
    {
        public bool IsCanceled { get; set; }
    }
}
