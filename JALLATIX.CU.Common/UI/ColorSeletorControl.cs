using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>
    /// A swatch (its Background is the caller's current colour) that opens a palette; a chosen colour
    /// becomes the Background and is reported by SelectColor with SelectColorArgs.
    /// </summary>
    public class ColorSeletorControl : UserControl
    {
        public static readonly RoutedEvent SelectColorEvent = EventManager.RegisterRoutedEvent("SelectColor", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(ColorSeletorControl));

        private static readonly Color[] palette =
        {
            Colors.Black, Colors.DimGray, Colors.Gray, Colors.White, Colors.Red, Colors.DarkRed, Colors.Orange, Colors.Yellow,
            Colors.Green, Colors.DarkGreen, Colors.Cyan, Colors.DarkCyan, Colors.Blue, Colors.DarkBlue, Colors.Purple, Colors.Magenta
        };

        public ColorSeletorControl()
        {
            var grid = new UniformGrid { Columns = 8 };
            var popup = new Popup { Child = new Border { Background = Brushes.White, BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1), Child = grid }, StaysOpen = false, PlacementTarget = this };
            foreach (var color in palette)
            {
                var swatch = new Button { Width = 18, Height = 18, Margin = new Thickness(1), Background = new SolidColorBrush(color) };
                swatch.Click += (s, e) =>
                {
                    popup.IsOpen = false;
                    Background = new SolidColorBrush(color);
                    RaiseEvent(new SelectColorArgs(SelectColorEvent, color));
                };
                grid.Children.Add(swatch);
            }
            var button = new Button { MinHeight = 18, Background = Brushes.Transparent, Content = popup };
            button.Click += (s, e) => popup.IsOpen = true;
            Content = button;
        }

        public event RoutedEventHandler SelectColor
        {
            add { AddHandler(SelectColorEvent, value); }
            remove { RemoveHandler(SelectColorEvent, value); }
        }
    }
}
