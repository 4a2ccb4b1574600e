using System.Linq;

namespace JALLATIX.EIVS.CoreService.Extensions
{
    public static class ObjectCopyExtensions
    {
        /// <summary>A new T whose public settable properties hold the source's values (a shallow copy).</summary>
        public static T Copy<T>(this T source) where T : new()
        {
            var copy = new T();
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                property.SetValue(copy, property.GetValue(source, null), null);
            }
            return copy;
        }
    }
}
