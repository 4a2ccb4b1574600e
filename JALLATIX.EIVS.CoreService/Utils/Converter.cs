using System.Globalization;

namespace JALLATIX.EIVS.CoreService.Utils
{
    public static class Converter
    {
        /// <summary>The number the text holds, or 0 when it holds none (empty or missing XML text).</summary>
        public static int ToInt32(string value)
        {
            int result;
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
        }
    }
}
