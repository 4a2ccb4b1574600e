using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;
using ICSharpCode.Core;
using JALLATIX.CU.Common.Constants;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Common.Utils
{
    public static class Utils
    {
        /// <summary>The domain of the logged-in user.</summary>
        public static DomainEntity CurrentDomainEntity =>
            SingletonObj.CurrentDomainEntity ?? new DomainEntity { DomainCode = SingletonObj.LoginDomainCode };

        /// <summary>Makes WPF ask every command again whether it can run.</summary>
        public static void InvalidateRequerySuggested()
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess()) CommandManager.InvalidateRequerySuggested();
            else dispatcher.BeginInvoke(new Action(CommandManager.InvalidateRequerySuggested));
        }

        /// <summary>Opens the help file (setting "HelpFile", under the program folder) at the topic.</summary>
        public static void ShowBusinessHelperCHM(CHMHelper topic)
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PropertyService.Get("HelpFile", "Help\\CU_Help.chm"));
            Process.Start("hh.exe", "\"" + file + "::/" + topic + ".htm\"");
        }
    }
}
