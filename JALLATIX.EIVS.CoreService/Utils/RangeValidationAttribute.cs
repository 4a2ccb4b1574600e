using System;
using System.Globalization;

namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// The property's value, as a number or its text, must lie from Minimum to Maximum. An empty
    /// value passes only when AllowEmpty is set. ResourceKey names the message shown on failure,
    /// AttachDesc a further description shown with it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RangeValidationAttribute : Attribute
    {
        public RangeValidationAttribute(double minimum, double maximum, bool allowEmpty = false, string resourceKey = null)
        {
            Minimum = minimum;
            Maximum = maximum;
            AllowEmpty = allowEmpty;
            ResourceKey = resourceKey;
        }

        public double Minimum { get; private set; }

        public double Maximum { get; private set; }

        public bool AllowEmpty { get; private set; }

        public string ResourceKey { get; private set; }

        public string AttachDesc { get; set; }

        public bool IsValid(object value)
        {
            var text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(text))
            {
                return AllowEmpty;
            }
            double number;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                && number >= Minimum && number <= Maximum;
        }
    }
}
