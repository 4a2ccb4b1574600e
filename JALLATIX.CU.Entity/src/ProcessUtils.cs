/*
 * Tracks and controls three helper programs (video player, TV wall and TV wall keep-alive) that
 * sit next to the application's executable. A lazily created shared instance maps each
 * SubProcessType to an executable name and full path, and keeps SubProcessesList with the PID and
 * name of each child it launched. StartProcess builds a semicolon-separated line from login and
 * setting values, writes it to the child's standard input and records the child. For the TV wall
 * it then rebuilds the proxy and connects in the background. The existence check and the kill
 * method both look up running processes by name and prune the list when none is found.
 */
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.EIVS.CoreService.Utils;
using ICSharpCode.Core;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace JALLATIX.CU.Entity
{
    public class ProcessUtils
    {
        /// <summary>
        /// ProcessService实例
        /// </summary>
        private static ProcessUtils processService;

        /// <summary>
        /// Readonly fields start empty and get their real values only in the constructor, which is
        /// the only place they can be assigned.
        /// </summary>
        private readonly string EIVS_PLAYER_PROCESSNAME = string.Empty;
        /// <summary>
        /// 电视墙运行程序名字
        /// </summary>
        private readonly string TVWALLPROCESSNAME = string.Empty;

        private readonly string TVWALLKEEPALIVE = string.Empty;
        /// <summary>
        /// 存储进行名字
        /// </summary>
        private readonly Dictionary<SubProcessType, string> processNames = new Dictionary<SubProcessType, string>();

        /// <summary>
        /// 存储进程路径
        /// </summary>
        private readonly Dictionary<SubProcessType, string> processPaths = new Dictionary<SubProcessType, string>();

        /// <summary>
        /// 存储子进程
        /// </summary>
        public List<ProcessEntity> SubProcessesList = new List<ProcessEntity>();

        /// <summary>
        /// 初始化ProcessService类的新实例
        /// </summary>
        private ProcessUtils()
        {
            this.EIVS_PLAYER_PROCESSNAME = "eivs_player";
            this.TVWALLPROCESSNAME = "eivs_tvwall";
            this.TVWALLKEEPALIVE = "eivs_tvwallkeepalive";
            // Names carry ".exe" because they also build the paths; the lookups below strip it
            // again, since the OS process names used for comparison have no extension.
            this.processNames[SubProcessType.VideoPlayer] = this.EIVS_PLAYER_PROCESSNAME + ".exe";
            this.processNames[SubProcessType.TVWall] = this.TVWALLPROCESSNAME + ".exe";
            this.processNames[SubProcessType.TvWallKeepAlive] = this.TVWALLKEEPALIVE + ".exe";
            // Paths resolve against the application's base directory, so every child must ship
            // beside the main executable.
            this.processPaths[SubProcessType.VideoPlayer] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, this.processNames[SubProcessType.VideoPlayer]);
            this.processPaths[SubProcessType.TVWall] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, this.processNames[SubProcessType.TVWall]);
            this.processPaths[SubProcessType.TvWallKeepAlive] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, this.processNames[SubProcessType.TvWallKeepAlive]);
        }

        /// <summary>
        /// 获取类实例
        /// </summary>
        public static ProcessUtils Instance
        {
            get
            {
                // The shared instance is created on first read and reused afterwards.
                if (processService == null)
                {
                    processService = new ProcessUtils();
                }

                return processService;
            }
        }

        /// <summary>
        /// 根据进程ID删除对应的进程或服务的信息
        /// </summary>
        /// <param name="pid">procos进程ID</param>
        public void RemoveProcessByidFromSubProcesses(int pid)
        {
            // Only the first entry with this PID is removed. Its entity is kept so the tray icon
            // can still be cleaned up after removal.
            int idx = this.SubProcessesList.FindIndex(x => x.ProcessID == pid);
            ProcessEntity processEntity = this.SubProcessesList.Find(x => x.ProcessID == pid);

            //删除进程列表数据
            if (idx > -1)
            {
                this.SubProcessesList.RemoveAt(idx);
            }

            //删除托盘图标：电视墙的实现，提供退出按钮的处理。
            if (processEntity != null)
            {
                // Stored names come from Process.ProcessName, which has no extension, so they
                // compare with "eivs_tvwall" and not with the ".exe" name.
                if (processEntity.ProcessName.Equals(this.TVWALLPROCESSNAME))
                {
                    NotifyIconHelper.DeleteSavedNotifyIcon("tvWall");
                }
            }
        }

        /// <summary>
        /// 根据进程名称移除进程列表信息
        /// </summary>
        /// <param name="pName">进程名称</param>
        public void RemoveProcessByNameFromSubProcesses(string pName)
        {
            // Removes only the first matching entry; any duplicate entries with the same name
            // stay.
            int idx = this.SubProcessesList.FindIndex(x => x.ProcessName == pName);
            if (idx > -1)
            {
                this.SubProcessesList.RemoveAt(idx);
            }
        }

        /// <summary>
        /// 根据进程类型杀死进程
        /// </summary>
        /// <param name="processType">进程类型</param>
        public void KillSubProcessByType(SubProcessType processType)
        {
            // The existence check also drops a stale list entry, so a type with no running process
            // ends here without an attempt to kill.
            if (this.CheckSubProcessExistByType(processType))
            {
                try
                {
                    // This kills every running process with that name, including ones not started
                    // by this class. SubProcessesList is not updated here; the next existence
                    // check prunes it once the processes are gone.
                    var plist = System.Diagnostics.Process.GetProcessesByName(this.processNames[processType].Replace(".exe", ""));
                    if (plist.Length > 0)
                    {
                        foreach (var p in plist)
                        {
                            p.Kill();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception from any Kill ends the loop, so later processes in the array
                    // stay alive, and the error is only logged.
                    LogService.Error(ex);
                }
            }
        }

        /// <summary>
        /// 根据进程类型判断进程是否存活
        /// </summary>
        /// <param name="processType">进程类型</param>
        /// <returns>布尔值</returns>
        public bool CheckSubProcessExistByType(SubProcessType processType)
        {
            // Scans all running processes by name. When none matches, the list entry is pruned as
            // a side effect before false is returned.
            if (!Process.GetProcesses().Any(p => p.ProcessName == this.processNames[processType].Replace(".exe", "")))
            {
                this.RemoveProcessByNameFromSubProcesses(this.processNames[processType].Replace(".exe", ""));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Overload that turns the type into its extension-less name and removes that entry.
        /// </summary>
        public void RemoveProcessByNameFromSubProcesses(SubProcessType processType)
        {
            this.RemoveProcessByNameFromSubProcesses(this.processNames[processType].Replace(".exe", ""));
        }

        /// <summary>
        /// 根据进程类型启动进程
        /// </summary>
        /// <param name="processType">进程类型</param>
        /// <param name="devicetreecount">资源节点个数</param>
        /// <param name="exDomainCount">域个数</param>
        /// <returns>
        /// 布尔值
        /// </returns>
        public bool StartProcess(SubProcessType processType, int devicetreecount, int exDomainCount)
        {
            ///检查进程是否存活
            if (this.CheckSubProcessExistByType(processType))
            {
                // A type that is already running is not started again and counts as success.
                LogService.Debug("StartProcess CheckSubProcessExistByType return true ");

                //重复启动电视墙
                if (processType == SubProcessType.TVWall && TvWallProxySingleton.Instance.Proxy == null)
                {
                    //重建电视墙代理
                    TvWallProxySingleton.Instance.RebuildProxy();

                    //延迟长连接电视墙代理
                    SystemUtils.DelayExcute(() => TvWallProxySingleton.Instance.Proxy.LongConnection(), 3000);
                }

                // For a running TV wall with no proxy, the proxy is rebuilt and one connection
                // attempt follows 3000 ms later, without retries.
                return true;
            }

            /// 初始化进程参数设置
            try
            {
                // Field order here is the contract with the child: parent PID; login name;
                // password; IP; port; node count; domain count; domain name; debug flag; transmit
                // flag; domain code; scale; KmcKey; user ID; language (TV wall only); TLS flag.
                string parameters = Process.GetCurrentProcess().Id.ToString(CultureInfo.InvariantCulture) + ";" + SingletonObj.LoginInfo.LoginName + ";" +
                                                            SingletonObj.LoginInfo.LoginPassword + ";" + SingletonObj.LoginInfo.LoginIp + ";" + SingletonObj.LoginInfo.LoginPort + ";" + devicetreecount.ToString(CultureInfo.InvariantCulture) + ";" + exDomainCount.ToString(CultureInfo.InvariantCulture) + ";";

                if (SingletonObj.LoginInfo.LoginType != LoginRole.CommonRole)
                {
                    // The separator before the domain name is always written, so common-role users
                    // send an empty field and the positions after it stay the same.
                    parameters += SingletonObj.LoginInfo.DomainName;
                }

                parameters = parameters + ";" + (LogService.IsDebugEnabled == true ? "1" : "0");

                TransmitFlagEnum transmitFlagEnum = PropertyService.Get("TransmitFlag", TransmitFlagEnum.TransmitFlagUnChecked);
                var domainCode = PropertyService.Get("ProgressionTransmitDomainCode", string.Empty);
                // The transmit flag is inverted: the unchecked setting sends "1" and any other
                // value sends "0".
                parameters += ";" + ((transmitFlagEnum == TransmitFlagEnum.TransmitFlagUnChecked) ? "1" : "0"); ;
                parameters += ";" + domainCode;
                var playScaleType = PropertyService.Get("PlayerScale", PlayerScaleType.Full);
                parameters += ";" + ((playScaleType == PlayerScaleType.Full) ? "2" : "1");//1-展示拉伸 2-显示全部
                parameters += ";" + SingletonObj.KmcKey;//kmcKey
                parameters += ";" + SingletonObj.LoginInfo.UserId;
                if (processType == SubProcessType.TVWall)
                {
                    //只有电视墙需要传递语言
                    parameters += ";" + ResourcesService.CurrentLanguage;
                }

                // TLS sends 1 when enabled and 0 otherwise. With devicetreecount 12 and
                // exDomainCount 0, the middle of the line reads ";12;0;" followed by the domain
                // name.
                parameters += ";" + (SingletonObj.IsEnableTLS ? 1 : 0);

                // The line holds the password and the KMC key, so it goes to the child's standard input, not its command line.
                ProcessStartInfo startInfo = new ProcessStartInfo(this.processPaths[processType]);
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardInput = true;
                var process = new Process { StartInfo = startInfo };

                /// 启动进程
                process.Start();
                // Stdin is closed after one line so the child's read of the line ends.
                process.StandardInput.WriteLine(parameters);
                process.StandardInput.Close();
                // Waits with no time limit until the child's message loop is idle. If the child
                // has no graphical interface, this call throws, the catch below returns false and
                // the child is never added to the list.
                process.WaitForInputIdle(-1);

                //电视墙延迟3秒，等待子进程完成初始化
                if (processType == SubProcessType.TVWall)
                {
                    // This sleep blocks the calling thread for the full three seconds.
                    System.Threading.Thread.Sleep(3000);
                }

                LogService.Debug("startInfo.arguments is ====>>> processType == SubProcessType.TVWall");

                // The name is read from the live process, so it has no extension and matches the
                // name-based removals.
                this.SubProcessesList.Add(new ProcessEntity
                {
                    ProcessID = process.Id,
                    ProcessName = process.ProcessName
                });

                /// 重建服务
                if (processType == SubProcessType.TVWall)
                {
                    // After the rebuild, the delayed task waits 3000 ms and then tries to connect.
                    // Each failure rebuilds the proxy and waits 1 s. Counting i from 0 to 5 allows
                    // at most six connection attempts and five rebuilds before it gives up without
                    // a log entry.
                    TvWallProxySingleton.Instance.RebuildProxy();

                    ////异步
                    SystemUtils.DelayExcute(
                        () =>
                        {
                            LogService.Debug("SystemUtils.DelayExcute ====>>>");
                            var i = 0;
                            while (!TvWallProxySingleton.Instance.Proxy.LongConnection())
                            {
                                if (i < 5)
                                {
                                    LogService.Debug("RebuildProxy ====>>>");
                                    TvWallProxySingleton.Instance.RebuildProxy();
                                    i++;
                                    System.Threading.Thread.Sleep(1000);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        },
                        3000);
                }

                return true;
            }
            catch (Exception ex)
            {
                // The error is logged and the method returns false; a child started before the
                // exception keeps running untracked.
                LogService.Error(ex);
                return false;
            }
        }
    }
}
