using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// The property's text must match Pattern, in which "{PARAM=n}" stands for the n-th of the
    /// comma-separated Param values (e.g. "{{PARAM=0},{PARAM=1}}" with "1,40" gives "{1,40}").
    /// An empty value passes when AllowEmpty is set. A MaxByteLength above 0 bounds the UTF-8 length
    /// of the text; FormValidateType.EN_US admits English characters only. ResourceKey names the
    /// message shown on failure, Param fills it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RegexpValidationAttribute : Attribute
    {
        public RegexpValidationAttribute(string pattern, string resourceKey, string param = "", bool allowEmpty = false, int maxByteLength = 0)
        {
            Pattern = pattern;
            ResourceKey = resourceKey;
            Param = param;
            AllowEmpty = allowEmpty;
            MaxByteLength = maxByteLength;
        }

        public RegexpValidationAttribute(string pattern, string resourceKey, string param, bool allowEmpty, FormValidateType formValidateType)
            : this(pattern, resourceKey, param, allowEmpty)
        {
            FormValidateType = formValidateType;
        }

        public string Pattern { get; private set; }

        public string ResourceKey { get; private set; }

        public string Param { get; private set; }

        public bool AllowEmpty { get; private set; }

        public int MaxByteLength { get; private set; }

        public FormValidateType? FormValidateType { get; private set; }

        public bool IsValid(object value)
        {
            var text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (text.Length == 0 && AllowEmpty)
            {
                return true;
            }
            var pattern = Pattern;
            var values = (Param ?? string.Empty).Split(',');
            for (int i = 0; i < values.Length; i++)
            {
                pattern = pattern.Replace("{PARAM=" + i + "}", values[i].Trim());
            }
            return Regex.IsMatch(text, pattern)
                && (MaxByteLength <= 0 || Encoding.UTF8.GetByteCount(text) <= MaxByteLength)
                && (FormValidateType != Utils.FormValidateType.EN_US || text.All(c => c < 128));
        }
    }
}
