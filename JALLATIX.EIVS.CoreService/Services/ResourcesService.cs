using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace JALLATIX.EIVS.CoreService.Services
{
    /// <summary>
    /// Looks up texts of the current language. The client ships the texts of the keys that take
    /// values, in Language.xml beside this assembly; any other key comes back as itself.
    /// </summary>
    public static class ResourcesService
    {
        public const string BlackSkin = "BlackSkin";

        private static readonly Lazy<Dictionary<string, string>> texts = new Lazy<Dictionary<string, string>>(LoadTexts);

        /// <summary>Culture name of the user interface, such as "zh-CN".</summary>
        public static string CurrentLanguage
        {
            get { return CultureInfo.CurrentUICulture.Name; }
        }

        public static string FindResouce(string key)
        {
            string text;
            return key != null && texts.Value.TryGetValue(key, out text) ? text : key;
        }

        /// <summary>Would merge the language resources of these add-ins; none ship, so there is nothing to merge.</summary>
        public static void MergeLanguageByAddInNames(string addInNames)
        {
        }

        public static string FindLanguageResource(string key)
        {
            return FindResouce(key);
        }

        /// <summary>The Text elements of Language.xml by their Key; none when the file is missing.</summary>
        private static Dictionary<string, string> LoadTexts()
        {
            var result = new Dictionary<string, string>();
            var path = Path.Combine(Path.GetDirectoryName(typeof(ResourcesService).Assembly.Location), "Language.xml");
            if (!File.Exists(path)) return result;
            var document = new XmlDocument();
            document.Load(path);
            foreach (XmlElement text in document.DocumentElement.SelectNodes("Text"))
            {
                result[text.GetAttribute("Key")] = text.InnerText;
            }
            return result;
        }
    }
}
