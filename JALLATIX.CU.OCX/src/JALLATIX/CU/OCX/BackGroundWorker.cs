/*
 * Coordinates static state for the process. It holds login and host-process details, forwards
 * TV-wall sequence data to subscribers, watches the process whose ID is HostProcessPid and exits
 * when it is gone, kills leftover keep-alive processes, builds the pool of frmOCX instances and
 * logs in through the SDK control. All state is shared through static members. CurrentLoginInfo
 * must be set before Login, and HostProcessPid before StartBackgroundMonitor. OcxPool returns null
 * until BuildOcxPool has run.
 */
using JALLATIX.CU.Entity;
using JALLATIX.EIVS.CoreService;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace JALLATIX.CU.OCX
{
    using System.Diagnostics;
    using JALLATIX.CU.Entity.DTO;
    using JALLATIX.EIVS.CoreService.Services;

    public partial class BackGroundWorker
    {
        public static int HostProcessPid { get; set; }

        public static string KmcKey { get; set; }

        public static LoginInfo CurrentLoginInfo { get; set; }

        /// <summary>
        /// Define a event to send data to main process
        /// </summary>
        public static event EventHandler<TvWallSeQuenceEventArgs> OnTvWallSequenceCallback;

        public static void SendTvWallSeqenceEventData(TvWallSequenceEntity seqentity)
        {
            // Copying the event to a local first means that a handler removed on another thread
            // between the null test and the call cannot cause a NullReferenceException. The event
            // is raised with a null sender.
            var callback = OnTvWallSequenceCallback;
            if (callback != null)
            {
                LogService.Debug("OnTvWallSequenceCallback(null,new TvWallSeQuenceEventArgs(seqentity))");
                callback(null, new TvWallSeQuenceEventArgs(seqentity));
            }
        }

        public static bool CanSendDataToMainProcess 
        { 
            // True as soon as any handler is subscribed; ClearOnTvWallSequenceCallback makes it
            // false again.
            get { return OnTvWallSequenceCallback != null; }
        }

        public static void ClearOnTvWallSequenceCallback()
        {
            // Drops every subscriber at once, which only code inside this class can do with a
            // field-like event.
            OnTvWallSequenceCallback = null;
        }

        /// <summary>
        /// 监视主程序是否在运行
        /// </summary>
        public static void StartBackgroundMonitor()
        {
            // Every 5000 ms the thread scans all running processes. When none has the ID
            // HostProcessPid, Exit ends the current process; this is the only way the loop stops.
            ThreadStart ts = new ThreadStart(() =>
                {
                    while (true)
                    {
                        if (Process.GetProcesses().All(p => p.Id != HostProcessPid))
                        {
                            Exit();
                        }

                        Thread.Sleep(5000);
                    }
                });
            Thread thd = new Thread(ts);
            thd.Start();
        }

        #region OCX 对象池

        #region external resource build methods
        
        /// <summary>
        /// Get the pool
        /// </summary>
        public static ObjectPool<PooledObjectWrapper<frmOCX>> OcxPool
        {
            get { return frmocxpool; }
        }

        /// <summary>
        /// Close the exist eivs_tvwallkeepalive
        /// </summary>
        public static void CloseKeepAliveProcess()
        {
            // Makes up to three rounds. Each round kills the first process with that name and
            // waits 500 ms, and the loop returns as soon as none is found. With two instances
            // running, that means two kills followed by a third look that returns.
            int times = 0;
            // try 3 times to close keep alive program
            while (times < 3)
            {
                var keepAlivePro = Process.GetProcessesByName("eivs_tvwallkeepalive");
                if (keepAlivePro.Length > 0)
                {
                    keepAlivePro[0].Kill();
                }
                else
                {
                    return;
                }
                times++;
                // wait for 500ms to call the process close
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// new resource created from factory
        /// </summary>
        /// <returns></returns>
        private static frmOCX CreateNewResource()
        {
            // The new instance is sized to zero, then shown and hidden once, so it reaches the
            // pool having been displayed but not visible.
            var ocx = new frmOCX();
            ocx.Width = 0;
            ocx.Height = 0;
            ocx.Show();
            ocx.Hide();
            return ocx;
        }

        #endregion

        private static ObjectPool<PooledObjectWrapper<frmOCX>> frmocxpool = null;

        public static void BuildOcxPool()
        {
            // Each pooled item wraps a fresh instance from CreateNewResource, with its release and
            // reset hooks wired to the static methods here. This overload passes no size limits,
            // and calling either overload again replaces the previous pool.
            frmocxpool = new ObjectPool<PooledObjectWrapper<frmOCX>>(() =>
            {
                var wrapper = new PooledObjectWrapper<frmOCX>(CreateNewResource())
                {
                    WrapperReleaseResourcesAction = r => ExternalResourceReleaseResource(r),
                    WrapperResetStateAction = r => ExternalResourceResetState(r)
                };
                return wrapper;
            });
        }

        /// <summary>
        /// build a new ocx pool
        /// </summary>
        public static void BuildOcxPool(int maxsize, int minsize)
        {
            // The parameters arrive as (maxsize, minsize), but the pool constructor receives
            // minsize first: BuildOcxPool(10, 2) passes 2, then 10.
            frmocxpool = new ObjectPool<PooledObjectWrapper<frmOCX>>(minsize, maxsize, () =>
            {
                var wrapper = new PooledObjectWrapper<frmOCX>(CreateNewResource())
                {
                    WrapperReleaseResourcesAction = r => ExternalResourceReleaseResource(r),
                    WrapperResetStateAction = r => ExternalResourceResetState(r)
                };
                return wrapper;
            });
        }

        /// <summary>
        /// The body is empty, so releasing a pooled item does nothing to the instance it wraps.
        /// </summary>
        public static void ExternalResourceReleaseResource(frmOCX resource)
        {
        }

        public static bool IsLoginSuccess { get; set; }

        /// <summary>
        /// Makes up to three attempts. Each attempt decodes the stored password anew and picks the
        /// login call according to whether a domain name is present. Success means the reply
        /// contains a zero ResultCode element, which also sets IsLoginSuccess.
        /// </summary>
        public static bool Login()
        {
            int tryLoginTimes = 0;
            while (tryLoginTimes < 3)
            {
                string ret;
                var pwd = IVSSdk.OcxInstance.IVS_OCX_Aes256CbcDecodeEx(CurrentLoginInfo.LoginPassword,SingletonObj.KmcKey);
                // Drops characters 3 to 7 of the decoded text, so an 11-character value such as
                // abcXXXXXdef becomes abcdef. A value shorter than 8 characters makes Substring
                // throw ArgumentOutOfRangeException.
                pwd = pwd.Substring(0, 3) + pwd.Substring(8);
                if ((!string.IsNullOrEmpty(CurrentLoginInfo.DomainName)))
                {
                    // The auth type is 2 when a password is stored and 1 when it is empty. The
                    // last argument, 3, is passed the same way to both login calls.
                    uint loginAuthType = (!string.IsNullOrEmpty(CurrentLoginInfo.LoginPassword) ? 2u : 1u);
                    ret = IVSSdk.OcxInstance.IVS_OCX_WinUserLogin(CurrentLoginInfo.LoginName,
                        pwd, CurrentLoginInfo.LoginIp, CurrentLoginInfo.LoginPort, CurrentLoginInfo.DomainName,
                        loginAuthType, 3);
                }
                else
                {
                    //没有域名，普通登陆
                    ret = IVSSdk.OcxInstance.IVS_OCX_Login(CurrentLoginInfo.LoginName, pwd,
                        CurrentLoginInfo.LoginIp, CurrentLoginInfo.LoginPort, 3);
                }

                // Any other reply, including a non-zero code, counts as a failure, and the loop
                // tries again.
                if (ret.Contains("<ResultCode>0</ResultCode>"))
                {
                    IsLoginSuccess = true;
                    return true;
                }
                tryLoginTimes++;
            }
            LogService.Error("Login failed 3 times");
            return false;
        }

        /// <summary>
        /// 退出程序
        /// </summary>
        public static void Exit()
        {
            try
            {
                // Asks the message loops to close. The finally block then kills the current
                // process whether or not this call threw, so Exit never returns to its caller.
                Application.Exit();

            }
            catch (Exception ex)
            {
                LogService.Error("BackGroundWorker StartBackgroundMonitor ", ex);
            }
            finally
            {
                // 杀死当前程序
                Process.GetCurrentProcess().Kill();
            }
        }
        #endregion
    }
}
