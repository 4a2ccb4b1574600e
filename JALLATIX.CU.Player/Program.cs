using System;
using System.Linq;
using System.Management;
using System.ServiceModel;
using System.Windows;
using System.Windows.Interop;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.Contract;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.Player
{
    /// <summary>
    /// eivs_player.exe and eivs_tvwall.exe (built with TVWALL): the player subprocess ProcessUtils starts
    /// beside the client. It logs in with the client's account, hosts PlayerWindowService where
    /// EivsPlayerSubprocessProxy looks for it, and ends with the client (BackGroundWorker's monitor).
    /// </summary>
    internal static class Program
    {
#if TVWALL
        private const SubProcessType ProcessType = SubProcessType.TVWall;
#else
        private const SubProcessType ProcessType = SubProcessType.VideoPlayer;
#endif

        [STAThread]
        private static void Main()
        {
            // The control's hosts and frmLocalOCX.SetOcxVisible are WPF-hosted: the program is a WPF application.
            var application = new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            string[] fields = BackGroundWorker.ReadArguments(ArgumentLine());
            BackGroundWorker.StartBackgroundMonitor();
            IVSSdk.Init();
            var player = new frmLocalOCX();
            if (ProcessType == SubProcessType.TVWall)
            {
                BackGroundWorker.BuildOcxPool();
            }
            var service = new PlayerWindowService(player, ProcessType == SubProcessType.TVWall);
            if (fields[8] == "1")
            {
                service.SetLogLevel("DEBUG");
            }

            var host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(IOcxPlayerWindow), EivsPlayerSubprocessProxy.CreateBinding(), EivsPlayerSubprocessProxy.GetEndpointAddress(ProcessType));
            host.Open();
            LogService.Debug("PlayerWindowService listens at " + EivsPlayerSubprocessProxy.GetEndpointAddress(ProcessType));

            if (ProcessType == SubProcessType.TVWall)
            {
                string language = fields[14];
                player.IVS_OCX_SetLanguage(language);
                IVSSdk.OcxInstance.IVS_OCX_SetLanguage(language);
            }
            IVSSdk.OcxInstance.IVS_OCX_EnableTLS(SingletonObj.IsEnableTLS ? 1 : 0);
            if (!BackGroundWorker.Login())
            {
                BackGroundWorker.Exit();
            }
            // The transmit field is the TransmitFlagEnum value of the client's setting.
            IVSSdk.OcxInstance.IVS_OCX_SetProgressionTransmit(fields[9] == ((int)TransmitFlagEnum.TransmitFlagChecked).ToString(), fields[10]);
            player.IVS_OCX_SetDisplayScale(SingletonObj.PlayerScaleType);
            if (ProcessType == SubProcessType.TVWall)
            {
                IVSSdk.InitTvWall(HardDiskSerial());
            }

            // The main window stays hidden, with a handle for SetOcxVisible: the client gives the control its own window (IVS_OCX_RefreshWnd).
            application.MainWindow = new Window { ShowInTaskbar = false };
            new WindowInteropHelper(application.MainWindow).EnsureHandle();
            application.Run();
        }

        /// <summary>ProcessUtils' ';'-separated line, the first line of the standard input, spaces kept.</summary>
        private static string ArgumentLine()
        {
            return Console.In.ReadLine();
        }

        /// <summary>Serial number of the first disk that reports one, for IVSSdk.InitTvWall.</summary>
        private static string HardDiskSerial()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_PhysicalMedia"))
            {
                return searcher.Get().Cast<ManagementObject>().Select(disk => ((string)disk["SerialNumber"] ?? string.Empty).Trim())
                    .FirstOrDefault(serial => serial.Length > 0) ?? string.Empty;
            }
        }
    }
}
