using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;

namespace JALLATIX.CU.Common.Utils
{
    public static class TextBoxValidationRulesSetting
    {
        /// <summary>
        /// The text box accepts whole numbers from min to max only: its Text binding (kept, or a binding
        /// to its Tag when it has none) gets the rule, and the text is set.
        /// </summary>
        public static void SetTxtRangeRule(TextBox textBox, int min, int max, string text)
        {
            var old = BindingOperations.GetBinding(textBox, TextBox.TextProperty);
            var binding = new Binding { Path = old?.Path ?? new System.Windows.PropertyPath("Tag"), UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged };
            if (old?.Source != null) binding.Source = old.Source;
            else if (old?.ElementName != null) binding.ElementName = old.ElementName;
            else if (old == null || old.RelativeSource != null) binding.RelativeSource = old?.RelativeSource ?? RelativeSource.Self;
            binding.ValidationRules.Add(new RangeRule(min, max));
            textBox.SetBinding(TextBox.TextProperty, binding);
            textBox.Text = text;
        }

        private class RangeRule : ValidationRule
        {
            private readonly int min, max;

            public RangeRule(int min, int max)
            {
                this.min = min;
                this.max = max;
            }

            public override ValidationResult Validate(object value, CultureInfo cultureInfo)
            {
                int number;
                return int.TryParse(value as string, NumberStyles.Integer, cultureInfo, out number) && number >= min && number <= max
                    ? ValidationResult.ValidResult : new ValidationResult(false, min + "-" + max);
            }
        }
    }
}
