// Stands in for DevExpress WPF controls (a commercial library no registry serves): DateEdit, a date
// picker whose value is also EditValue.
using System;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class DateEdit : DatePicker
    {
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register("EditValue", typeof(object), typeof(DateEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => d.SetCurrentValue(SelectedDateProperty, e.NewValue as DateTime?)));

        public DateEdit() { SelectedDateChanged += (s, e) => SetCurrentValue(EditValueProperty, SelectedDate); }

        public object EditValue { get => GetValue(EditValueProperty); set => SetValue(EditValueProperty, value); }
    }
}
