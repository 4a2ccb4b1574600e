/*
 * Gathers process-wide helpers for a WPF client: memory checks, a way to pump the dispatcher queue
 * from inside a running handler, detection of the processor address width through WMI, and names
 * for common video resolutions. CareOfMemeory depends on SystemBits, which stays null until a
 * caller assigns it, such as with the string Distinguish64or32System returns. DoEvents and
 * ExitFrame work as a pair: the first queues the second, which ends the nested loop the first has
 * started.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Security.Permissions;

namespace JALLATIX.CU.CommonBusiness
{
    using System.Windows;
    using System.Windows.Threading;

    public static class AppUtil
    {
        /// <summary>
        /// 850 MB in bytes: 850 × 1024 × 1024 = 891,289,600.
        /// </summary>
        public const long maxMemory = 891289600;
        /// <summary>
        /// 是否需要考虑内存因素
        /// </summary>
        public static bool CareOfMemeory
        {
            // True only when SystemBits is exactly "32"; null, "64" or an empty string all give
            // false.
            get { return SystemBits != null && SystemBits == "32"; }
        }

        /// <summary>
        /// 进程比较内存可用(小于850MB）
        /// </summary>
        public static bool ProcessMemeoryAvailable
        {
            get
            {
                // WorkingSet64 is the physical memory mapped to this process, read afresh on each
                // access; at or above 891,289,600 bytes the property is false.
                return Process.GetCurrentProcess().WorkingSet64 < maxMemory;
            }
        }

        private static string systemBits;
        public static string SystemBits
        {
            get { return systemBits; }
            set { systemBits = value; }
        }

        /// <summary>
        /// A single cached delegate, reused by every DoEvents call.
        /// </summary>
        private static readonly DispatcherOperationCallback ExitFrameCallback = new DispatcherOperationCallback(ExitFrame);

        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public static void DoEvents()
        {
            // Must run on the thread of Application.Current's dispatcher, and Application.Current
            // must exist, or these calls throw.
            var nestedFrame = new DispatcherFrame();
            // Background priority sits below input and render, so the exit callback runs only
            // after that pending work has been handled inside the nested frame.
            DispatcherOperation exitOperation = Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background,
                ExitFrameCallback, nestedFrame);

            try
            {
                // Blocks here, processing queued dispatcher work, until ExitFrame sets Continue to
                // false; an InvalidOperationException, which the dispatcher raises when it is
                // disabled or shutting down, is ignored.
                Dispatcher.PushFrame(nestedFrame);
            }
            catch (InvalidOperationException)
            {

            }

            // If the frame ended without the callback running, the queued operation is aborted so
            // it cannot later run against a frame that is gone.
            if (exitOperation.Status != DispatcherOperationStatus.Completed)
            {

                exitOperation.Abort();
            }
        }

        /// <summary>
        /// Setting Continue to false makes PushFrame return once the current item finishes.
        /// </summary>
        private static object ExitFrame(object frame)
        {
            ((DispatcherFrame)frame).Continue = false;
            return null;
        }

        /// <summary>
        /// 判断操作系统版本
        /// </summary>
        /// <returns></returns>
        public static string Distinguish64or32System()
        {
            string wmipath = string.Empty;

            // Each processor reports its own AddressWidth and the loop keeps the last, so the
            // result comes from the final processor in the collection; with no processors it stays
            // empty.
            try
            {
                wmipath = String.Empty;
                ConnectionOptions conn = new ConnectionOptions();
                ManagementScope manage = new ManagementScope(@"\\localhost", conn);
                ObjectQuery sql = new ObjectQuery("select AddressWidth from Win32_Processor");
                ManagementObjectSearcher objsearcher = new ManagementObjectSearcher(manage, sql);
                ManagementObjectCollection collection = objsearcher.Get();
                foreach (ManagementObject Wmi_Path in collection)
                {
                    wmipath = (Wmi_Path["AddressWidth"]).ToString(); //系统位数
                }
                return wmipath;
            }
            catch
            {
                try
                {
                    wmipath = String.Empty;
                    ConnectionOptions conn = new ConnectionOptions();
                    ManagementScope manage = new ManagementScope(@"\\127.0.0.1", conn);
                    ObjectQuery sql = new ObjectQuery("select AddressWidth from Win32_Processor");
                    ManagementObjectSearcher objsearcher = new ManagementObjectSearcher(manage, sql);
                    ManagementObjectCollection collection = objsearcher.Get();
                    foreach (ManagementObject Wmi_Path in collection)
                    {
                        wmipath = (Wmi_Path["AddressWidth"]).ToString(); //系统位数
                    }

                    return wmipath;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 根据分辨率获取对应的格式名称
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static string GetVideoResolutionName(string width, string height)
        {
            // Matching is on exact text, and unlisted sizes fall through to the default and return
            // the raw text: "1366" and "768" give "1366*768", while "1280" and "720" give "720P".
            string resolution = width + "*" + height;
            switch (width + "*" + height)
            {
                case "176*144":
                    resolution = "QCIF";
                    break;
                case "320*240":
                    resolution = "QVGA";
                    break;
                case "352*288":
                    resolution = "CIF";
                    break;
                case "528*384":
                    resolution = "DCIF";
                    break;
                case "704*288":
                    resolution = "2CIF";
                    break;
                case "704*576":
                    resolution = "4CIF";
                    break;
                case "720*288":
                    resolution = "HD1";
                    break;
                case "720*576":
                    resolution = "D1";
                    break;
                case "640*480":
                    resolution = "VGA";
                    break;
                case "800*600":
                    resolution = "SVGA";
                    break;
                case "1024*768":
                    resolution = "XGA";
                    break;
                case "1280*720":
                    resolution = "720P";
                    break;
                case "1280*960":
                    resolution = "Quad-VGA";
                    break;
                case "1600*1200":
                    resolution = "UXGA";
                    break;
                case "1920*1080":
                    resolution = "1080P";
                    break;
                case "1920*1200":
                    resolution = "WUXGA";
                    break;
                case "2048*1536":
                    resolution = "QXGA";
                    break;
                case "2560*1600":
                    resolution = "WQXGA";
                    break;
                case "2560*1920":
                    resolution = "QSXGA-";
                    break;
                case "2560*2048":
                    resolution = "QSXGA";
                    break;
                default:
                    break;
            }
            return resolution;
        }
    }    
}
