using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.CommonBusiness.Plan;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>
    /// Edits the guard plan of an alarm area: each field of the plan as a box, each list of the plan
    /// (its days) as an editable table with the selected day's time spans below it; Save stores it,
    /// Delete removes it.
    /// </summary>
    public class WinEditAlarmAreaPlan : BaseWindow
    {
        private readonly PlanManagementBusiness business = new PlanManagementBusiness();
        private readonly string domainCode, alarmAreaId;
        private AlarmAreaPlanEntity plan;

        public WinEditAlarmAreaPlan(string domainCode, string alarmAreaId, string alarmAreaName)
        {
            this.domainCode = domainCode;
            this.alarmAreaId = alarmAreaId;
            Title = ResourcesService.FindResouce("AlarmAreaPlan") + " " + alarmAreaName;
            var fields = new StackPanel { Margin = new Thickness(10) };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            AddButton(buttons, "Save", Save);
            AddButton(buttons, "Delete", Delete);
            AddButton(buttons, "Cancel", () => DialogResult = false);
            Content = new DockPanel { Children = { buttons, fields } };
            DockPanel.SetDock(buttons, Dock.Bottom);
            try
            {
                plan = business.GetAlarmAreaPlanInfo(domainCode, alarmAreaId) ?? new AlarmAreaPlanEntity { AlarmAreaID = alarmAreaId };
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                plan = new AlarmAreaPlanEntity { AlarmAreaID = alarmAreaId };
            }
            foreach (var property in typeof(AlarmAreaPlanEntity).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                fields.Children.Add(Editor(property));
            DataContext = plan;
        }

        private static FrameworkElement Editor(PropertyInfo property)
        {
            var label = new TextBlock { Text = ResourcesService.FindResouce(property.Name), Margin = new Thickness(0, 6, 0, 2) };
            FrameworkElement editor;
            if (typeof(IList).IsAssignableFrom(property.PropertyType) && property.PropertyType != typeof(string))
                editor = new DataGrid { AutoGenerateColumns = true, MaxHeight = 300 };
            else if (property.PropertyType == typeof(bool))
                editor = new CheckBox();
            else if (property.PropertyType.IsEnum)
                editor = new ComboBox { ItemsSource = Enum.GetValues(property.PropertyType) };
            else
                editor = new TextBox { MinWidth = 240 };
            var target = editor is DataGrid ? ItemsControl.ItemsSourceProperty : editor is CheckBox ? CheckBox.IsCheckedProperty
                : editor is ComboBox ? ComboBox.SelectedItemProperty : TextBox.TextProperty;
            editor.SetBinding(target, new Binding(property.Name) { Mode = editor is DataGrid ? BindingMode.OneWay : BindingMode.TwoWay });
            var panel = new StackPanel { Children = { label, editor } };
            if (editor is DataGrid)
            {
                // A day's time spans are not a column: they are listed, editable, below the days
                // for the selected day.
                ((DataGrid)editor).AutoGeneratingColumn += (s, e) => e.Cancel = e.PropertyName == "TimeList";
                var spans = new DataGrid { AutoGenerateColumns = false, MaxHeight = 200, Margin = new Thickness(0, 4, 0, 0) };
                foreach (var name in new[] { "StartTime", "EndTime" })
                    spans.Columns.Add(new DataGridTextColumn { Header = ResourcesService.FindResouce(name), Binding = new Binding(name) });
                spans.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("SelectedItem.TimeList") { Source = editor });
                panel.Children.Add(spans);
            }
            return panel;
        }

        private void AddButton(Panel panel, string key, Action click)
        {
            var button = new Button { Content = ResourcesService.FindResouce(key), MinWidth = 70, Margin = new Thickness(4) };
            button.Click += (s, e) => click();
            panel.Children.Add(button);
        }

        private void Save()
        {
            try
            {
                plan.PlanList.ForEach(p => p.TimeInfoNum = p.TimeList.Count);
                business.SaveAlarmAreaPlanInfo(domainCode, plan);
                DialogResult = true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        private void Delete()
        {
            try
            {
                business.DelAlarmAreaPlanInfo(domainCode, alarmAreaId);
                DialogResult = true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }
    }
}
