using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace JALLATIX.CU.Common.UI
{
    public static class LoadingUtils
    {
        /// <summary>Covers the element with a busy layer that takes its input, or takes the layer away.</summary>
        public static void ShowLoadingAdornerManual(FrameworkElement element, bool isShow = true)
        {
            if (element == null) return;
            if (!element.Dispatcher.CheckAccess())
            {
                element.Dispatcher.BeginInvoke(new Action(() => ShowLoadingAdornerManual(element, isShow)));
                return;
            }
            var layer = AdornerLayer.GetAdornerLayer(element);
            if (layer == null) return;
            var shown = (layer.GetAdorners(element) ?? new Adorner[0]).OfType<LoadingAdorner>().ToList();
            if (isShow && shown.Count == 0) layer.Add(new LoadingAdorner(element));
            if (!isShow) shown.ForEach(layer.Remove);
        }

        private class LoadingAdorner : Adorner
        {
            private readonly Border cover;

            public LoadingAdorner(UIElement element) : base(element)
            {
                cover = new Border
                {
                    Background = new SolidColorBrush(Color.FromArgb(0x60, 0xFF, 0xFF, 0xFF)),
                    Child = new ProgressBar { IsIndeterminate = true, Width = 120, Height = 12 }
                };
                AddVisualChild(cover);
            }

            protected override int VisualChildrenCount => 1;

            protected override Visual GetVisualChild(int index) => cover;

            protected override Size MeasureOverride(Size constraint)
            {
                cover.Measure(AdornedElement.RenderSize);
                return AdornedElement.RenderSize;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                cover.Arrange(new Rect(finalSize));
                return finalSize;
            }
        }
    }
}
