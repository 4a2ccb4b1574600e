/*
 * Linkage video recording wizard window that connects the help request of its main container to
 * the event-rule help topic. The subscription to OpenHelpDocument is made in the window's Loaded
 * event, not directly in the constructor.
 */
using System;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.Constants;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Common.Utils;
using System.Windows.Threading;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.AlarmBusiness;


namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// WinLkgRecordVideoWizard.xaml 的交互逻辑
    /// </summary>
    public partial class WinLkgRecordVideoWizard : BaseWindow
    {
        public WinLkgRecordVideoWizard()
        {
            InitializeComponent();
            Loaded += delegate(object sender, RoutedEventArgs args)
            {
                this.mainContainer.OpenHelpDocument += delegate(object o, EventArgs eventArgs)
                {
                    // Every help request from the container opens the compiled help at the
                    // EventRule topic, whatever wizard step is showing.
                    Utils.ShowBusinessHelperCHM(CHMHelper.EventRule);
                };
            };
        }

    }
}
