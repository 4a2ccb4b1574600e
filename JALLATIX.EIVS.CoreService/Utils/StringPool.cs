using System.Collections.Concurrent;

namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// Shares one instance of each equal string, for the codes that many entities repeat.
    /// </summary>
    public class StringPool
    {
        public static readonly StringPool Instance = new StringPool();

        private readonly ConcurrentDictionary<string, string> strings = new ConcurrentDictionary<string, string>();

        private StringPool()
        {
        }

        public string GetString(string value)
        {
            return value == null ? null : strings.GetOrAdd(value, value);
        }
    }
}
