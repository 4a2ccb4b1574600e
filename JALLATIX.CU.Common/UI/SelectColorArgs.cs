using System.Windows;
using System.Windows.Media;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>The colour chosen in a ColorSeletorControl.</summary>
    public class SelectColorArgs : RoutedEventArgs
    {
        public SelectColorArgs(RoutedEvent routedEvent, Color selectedColor) : base(routedEvent)
        {
            SelectedColor = selectedColor;
        }

        public Color SelectedColor { get; private set; }
    }
}
