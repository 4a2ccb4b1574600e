// Stands in for PropertyService of the ICSharpCode.Core library of SharpDevelop: called members only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ICSharpCode.Core
{
    /// <summary>
    /// Settings kept as text by key, read from and saved to JALLATIX.EIVSProperties.xml under ConfigDirectory.
    /// Simple values go through their TypeConverter, other values through XmlSerializer.
    /// </summary>
    public static class PropertyService
    {
        private static readonly object locker = new object();
        private static Dictionary<string, string> values;

        public static string ConfigDirectory { get; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALLATIX.EIVS");

        private static string PropertiesFile
        {
            get { return Path.Combine(ConfigDirectory, "JALLATIX.EIVSProperties.xml"); }
        }

        private static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = File.Exists(PropertiesFile)
                        ? XElement.Load(PropertiesFile).Elements("Property").ToDictionary(e => (string)e.Attribute("key"), e => e.Value)
                        : new Dictionary<string, string>();
                }
                return values;
            }
        }

        public static string Get(string key)
        {
            return Get<string>(key, null);
        }

        public static T Get<T>(string key, T defaultValue)
        {
            string text;
            lock (locker)
            {
                if (!Values.TryGetValue(key, out text))
                {
                    return defaultValue;
                }
            }
            var converter = TypeDescriptor.GetConverter(typeof(T));
            if (converter.CanConvertFrom(typeof(string)))
            {
                return (T)converter.ConvertFromInvariantString(text);
            }
            using (var reader = new StringReader(text))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public static void Set<T>(string key, T value)
        {
            string text;
            var converter = TypeDescriptor.GetConverter(typeof(T));
            if (converter.CanConvertFrom(typeof(string)))
            {
                text = converter.ConvertToInvariantString(value);
            }
            else
            {
                using (var writer = new StringWriter(CultureInfo.InvariantCulture))
                {
                    new XmlSerializer(typeof(T)).Serialize(writer, value);
                    text = writer.ToString();
                }
            }
            lock (locker)
            {
                Values[key] = text;
            }
        }

        public static void Save()
        {
            lock (locker)
            {
                Directory.CreateDirectory(ConfigDirectory);
                new XElement("Properties", Values.Select(p => new XElement("Property", new XAttribute("key", p.Key), p.Value)))
                    .Save(PropertiesFile);
            }
        }
    }
}
