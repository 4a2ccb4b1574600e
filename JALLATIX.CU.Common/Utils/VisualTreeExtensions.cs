using System.Windows;
using System.Windows.Media;

namespace JALLATIX.CU.Common.Utils
{
    public static class VisualTreeExtensions
    {
        /// <summary>The nearest element of type T above the element (the element itself counts when includeSelf is set), or null.</summary>
        public static T GetParent<T>(this DependencyObject element, bool includeSelf = false) where T : DependencyObject
        {
            var current = includeSelf ? element : Parent(element);
            while (current != null && !(current is T)) current = Parent(current);
            return current as T;
        }

        private static DependencyObject Parent(DependencyObject element)
        {
            return (element is Visual ? VisualTreeHelper.GetParent(element) : null) ?? LogicalTreeHelper.GetParent(element);
        }
    }
}
