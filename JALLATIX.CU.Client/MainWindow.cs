using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using JALLATIX.CU.Alarm.UI;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.User.UserUI;
using JALLATIX.EIVS.Framework.Gui.Interface;

namespace JALLATIX.CU.Client
{
    /// <summary>
    /// The main window: one button per screen of the alarm and user modules. A panel opens in a
    /// window of its own (left pane beside the right one); a dialog opens modally. It hosts no
    /// view contents of the shell.
    /// </summary>
    public class MainWindow : Window, IDesktop
    {
        private readonly StackPanel screens = new StackPanel { Margin = new Thickness(8) };

        public MainWindow()
        {
            Title = "JALLATIX CU";
            SizeToContent = SizeToContent.WidthAndHeight;
            Content = screens;
            Add("AlarmHistory", () =>
            {
                var left = new CtrlAlarmHistoryLeft();
                var right = new CtrlAlarmHistroyRight(left.ViewModel);
                // The button opens the detail window of the selected history row.
                var detail = new Button { Content = "AlarmHistoryDetail" };
                detail.Click += (s, e) =>
                {
                    var row = right.ViewModel.SelectedAlarmHistory;
                    if (row != null) new WinAlarmHistoryDetailInfo(row.AlarmHisEntity) { Owner = this }.ShowDialog();
                };
                Host("AlarmHistory", left, right, detail);
            });
            Add("WaterAlarmHistory", () =>
            {
                var left = new CtrlWaterAlarmHistoryLeft { DataContext = new WaterAlarmHistoryLeftViewModel() };
                Host("WaterAlarmHistory", left, new CtrlWaterAlarmHistoryRight(left));
            });
            Add("AlarmLevel", () => Host("AlarmLevel", null, new CtrlAlarmLevelRight { DataContext = new AlarmLevelRightViewModel() }));
            Add("AlarmType", () => Host("AlarmType", null, new CtrlAlarmType()));
            Add("AlarmTypeList", () => new WinShowAlarmType(CommonAlarmBusiness.GetAllAlarmTypes(new PageInfo())) { Owner = this }.ShowDialog());
            Add("SelectAlarmLevel", () => new WinSelectAlarmLevel { Owner = this }.ShowDialog());
            Add("EventSubscribe", () => Host("EventSubscribe", null, new CtrlEventSubscribe()));
            Add("AlarmArea", () =>
            {
                var right = new CtrlAlarmAreaRight();
                Host("AlarmArea", new CtrlAlarmAreaLeft(right), right);
            });
            Add("AlarmLinkage", () =>
            {
                var right = new CtrlAlarmLinkageRight();
                Host("AlarmLinkage", new CtrlAlarmLinkageLeft(right), right);
            });
            Add("LinkageRecordWizard", () => new WinLkgRecordVideoWizard { Owner = this }.ShowDialog());
            Add("UserManage", () => Host("UserManage", null, new CtrlUserMain()));
            Add("ChangePassword", () => new WinChangePassword { Owner = this }.ShowDialog());
            Add("ChangeInfo", () => new WinChangeinfo { Owner = this }.ShowDialog());
        }

        public IEnumerable<IViewContent> ViewContentCollection
        {
            get { return Enumerable.Empty<IViewContent>(); }
        }

        private void Add(string title, System.Action open)
        {
            var button = new Button { Content = title, Margin = new Thickness(2), Padding = new Thickness(12, 4, 12, 4) };
            button.Click += (s, e) => open();
            screens.Children.Add(button);
        }

        private void Host(string title, FrameworkElement left, FrameworkElement right, FrameworkElement tool = null)
        {
            var panes = new DockPanel();
            if (tool != null)
            {
                DockPanel.SetDock(tool, Dock.Top);
                panes.Children.Add(tool);
            }
            if (left != null)
            {
                left.Width = 300;
                panes.Children.Add(left);
            }
            panes.Children.Add(right);
            new Window { Title = title, Content = panes, Owner = this, Width = 1200, Height = 800 }.Show();
        }
    }
}
