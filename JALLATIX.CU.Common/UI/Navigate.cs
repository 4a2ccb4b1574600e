using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>The steps of a process in a row, the current one in bold.</summary>
    public class Navigate : UserControl
    {
        private readonly StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
        private int current;

        public Navigate()
        {
            Content = panel;
        }

        /// <summary>Shows the steps, the first one current.</summary>
        public void SetData(string[] steps)
        {
            panel.Children.Clear();
            foreach (var step in steps) panel.Children.Add(new TextBlock { Text = step, Margin = new Thickness(0, 0, 16, 0) });
            Show(0);
        }

        public void Next() => Show(current + 1);

        public void Previous() => Show(current - 1);

        private void Show(int index)
        {
            if (index < 0 || index >= panel.Children.Count) return;
            current = index;
            var steps = panel.Children.OfType<TextBlock>().ToList();
            for (var i = 0; i < steps.Count; i++) steps[i].FontWeight = i == index ? FontWeights.Bold : FontWeights.Normal;
        }
    }
}
