using System.Linq;

namespace JALLATIX.CU.Common.Utils
{
    public static class ConvertHelper
    {
        /// <summary>Copies the values of source's public read-write properties into target (a shallow copy).</summary>
        public static void Copy<T>(T source, ref T target)
        {
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                property.SetValue(target, property.GetValue(source, null), null);
        }
    }
}
