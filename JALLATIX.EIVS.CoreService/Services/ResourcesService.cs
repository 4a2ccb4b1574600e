using System.Globalization;

namespace JALLATIX.EIVS.CoreService.Services
{
    /// <summary>
    /// Looks up texts of the current language. No language resources ship with the client, so a key
    /// comes back as itself.
    /// </summary>
    public static class ResourcesService
    {
        public const string BlackSkin = "BlackSkin";

        /// <summary>Culture name of the user interface, such as "zh-CN".</summary>
        public static string CurrentLanguage
        {
            get { return CultureInfo.CurrentUICulture.Name; }
        }

        public static string FindResouce(string key)
        {
            return key;
        }

        /// <summary>Would merge the language resources of these add-ins; none ship, so there is nothing to merge.</summary>
        public static void MergeLanguageByAddInNames(string addInNames)
        {
        }

        public static string FindLanguageResource(string key)
        {
            return FindResouce(key);
        }
    }
}
