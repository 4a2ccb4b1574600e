using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using ICSharpCode.Core;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.CommonBusiness.Common;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.Framework;

namespace JALLATIX.CU.Client
{
    /// <summary>
    /// The client: logs in through the player control with the account of the command line
    /// (/server= /port= /user= /password=) or of the settings ServerIP, ServerPort, UserName, Password,
    /// shows the main window, and logs out and releases the control on exit.
    /// </summary>
    public class App : Application
    {
        private bool sdkInitialised;
        private bool loggedIn;

        [STAThread]
        public static void Main()
        {
            new App().Run();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Resources.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALLATIX.CU.Common;component/Themes/CommonResources.xaml") });
            string server = Setting(e.Args, "server", "ServerIP"), port = Setting(e.Args, "port", "ServerPort");
            string user = Setting(e.Args, "user", "UserName"), password = Setting(e.Args, "password", "Password");
            if (new[] { server, port, user, password }.Any(string.IsNullOrEmpty))
            {
                MessageBoxDialog.ShowMessage("Usage: JALLATIX.CU.Client.exe /server=<address> /port=<port> /user=<name> /password=<password> (or the settings ServerIP, ServerPort, UserName, Password)", "Hint", true);
                Shutdown(1);
                return;
            }
            try
            {
                OcxSynchronizationBusiness.InitSdk();
                sdkInitialised = true;
                IVSSdk.LoginSDK.IVS_OCX_Init();
                var answer = CommonBusinesses.ParseOcxResultMsg(IVSSdk.LoginSDK.IVS_OCX_Login(user, password, server, port, (uint)ClientTypeCode.PCClient));
                if (answer.ResultCode != "0")
                {
                    throw new IVSException(answer.ResultCode, "Login failed");
                }
                loggedIn = true;
                SingletonObj.KmcKey = IVSSdk.LoginSDK.IVS_OCX_GetKmcKey();
                SingletonObj.LoginPass = password;
                SingletonObj.LoginInfo = new LoginInfo
                {
                    LoginId = answer.BodyXmlNode.SelectSingleNode("//LoginID")?.InnerText,
                    UserId = IVSSdk.LoginSDK.IVS_OCX_GetUserID(),
                    LoginName = user,
                    // Stored as the player subprocesses and the password change read it back.
                    LoginPassword = CommonBusinesses.Aes256CbcEncodeEx(WindowFormUtils.GetPasswordWithHDSn(password), SingletonObj.KmcKey),
                    LoginIp = server,
                    LoginPort = port
                };
                SingletonObj.CurrentDomainEntity = CommonBusinesses.CurrentDomain;
                SingletonObj.LoginDomainCode = SingletonObj.CurrentDomainEntity?.DomainCode;
                SingletonObj.LoginInfo.PlatType = new CommonBusinesses().GetPlatformType(SingletonObj.LoginDomainCode);
                // Character i of the role's OpInfo set to '1' grants operation i + 1 (as UserManageViewModel reads it).
                string rights = new UserRoleBusiness().GetRoleInfoByUserID(SingletonObj.LoginInfo.UserId, SingletonObj.LoginDomainCode).RoleOpInfo.OpInfo;
                SingletonObj.LoginUserOperationCode = Enumerable.Range(0, 52).Where(i => rights[i] == '1').Select(i => (RoleOperationCode)(i + 1)).ToList();
            }
            catch (IVSException ex)
            {
                LogService.Error(ex);
                MessageBoxDialog.ShowIVSException(ex);
                Shutdown(1);
                return;
            }
            catch (Exception ex) when (loggedIn)
            {
                // After the login any other failure ends the start the same way.
                LogService.Error(ex);
                MessageBoxDialog.ShowMessage(ex.Message, "Hint", true);
                Shutdown(1);
                return;
            }
            OcxSynchronizationBusiness.SetOcxSynchThreadStartDelegate(Dispatcher.Run);
            OcxSynchronizationBusiness.StartOcxSynchThread();
            Task.Run(() => DeviceTreeBusiness.LoadCache());
            // The player and TV-wall subprocesses (setting IsMutiProcess), watched and restarted by the keep-alive thread.
            Task.Run(() =>
            {
                ProcessBusiness.Instance.RunSubProcess(SubProcessType.VideoPlayer);
                ProcessBusiness.Instance.RunSubProcess(SubProcessType.TVWall);
                ProcessBusiness.Instance.StartKeepLiveThread();
            });
            var main = new MainWindow();
            DesktopHelper.MainWindow = main;
            DesktopHelper.Desktop = main;
            MainWindow = main;
            main.Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // IVSSdk is not touched before the start initialises it: its event queue's worker would keep the process alive.
            if (sdkInitialised)
            {
                if (loggedIn)
                {
                    ProcessBusiness.Instance.IsSubProcessMonitorRun = false;
                    if (TvWallProxySingleton.Instance.Proxy != null)
                    {
                        TvWallProxySingleton.Instance.Shutdown();
                    }
                    ProcessBusiness.Instance.KillAllSubProcess();
                    OcxSynchronizationBusiness.LogOut();
                }
                // A null event ends the event queue's foreground worker, which would keep the process alive.
                IVSSdk.OcxEventEnqueue(null);
                OcxSynchronizationBusiness.AbortOcxThread();
                IVSSdk.LoginSDK.IVS_OCX_Cleanup();
                OcxSynchronizationBusiness.ReleaseSdk();
            }
            base.OnExit(e);
        }

        /// <summary>The command line's /option=value, else the setting of that key.</summary>
        private static string Setting(string[] args, string option, string key)
        {
            return args.Select(a => a.Split(new[] { '=' }, 2)).Where(p => p.Length == 2 && p[0].Equals("/" + option, StringComparison.OrdinalIgnoreCase))
                .Select(p => p[1]).LastOrDefault() ?? PropertyService.Get(key);
        }
    }
}
