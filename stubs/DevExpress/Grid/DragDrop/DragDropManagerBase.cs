// Stands in for DevExpress WPF controls (a commercial library no registry serves): a view's drag and
// drop manager, attached either through Interaction.Behaviors or through the DragDropManager property.
using System.Windows;
using System.Windows.Interactivity;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public abstract class DragDropManagerBase : Behavior<DataViewBase>
    {
        public static readonly DependencyProperty DragDropManagerProperty = DependencyProperty.RegisterAttached("DragDropManager",
            typeof(DragDropManagerBase), typeof(DragDropManagerBase), new PropertyMetadata((d, e) =>
            {
                (e.OldValue as DragDropManagerBase)?.Detach();
                (e.NewValue as DragDropManagerBase)?.Attach(d);
            }));

        public static void SetDragDropManager(DependencyObject d, DragDropManagerBase value) => d.SetValue(DragDropManagerProperty, value);
    }
}
