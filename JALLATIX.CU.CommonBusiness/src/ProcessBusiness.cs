/*
 * Keeps track of the helper processes the client launches in multi-process mode and reacts when
 * they exit. The shared list of ProcessEntity records lives in ProcessUtils.Instance.
 * RunSubProcess starts processes through it, and StartKeepLiveThread queues SubProcessMonitor on
 * the thread pool. The monitor polls every two seconds, drops dead entries, and either announces a
 * TV-wall exit or brings the video player back. KillAllSubProcess ends the tracked processes,
 * CloseWorkBenchWindow moves view closing onto the WPF UI thread, and clearing
 * IsSubProcessMonitorRun stops the polling loops.
 */
namespace JALLATIX.CU.CommonBusiness
{
    using JALLATIX.CU.CommonBusiness.TreeView;
    using JALLATIX.CU.Entity;
    using JALLATIX.CU.Entity.DTO;
    using JALLATIX.CU.Entity.Enums;
    using JALLATIX.CU.Entity.Message;
    using JALLATIX.EIVS.CoreService;
    using JALLATIX.EIVS.Framework;
    using JALLATIX.EIVS.Framework.Gui.Interface;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Threading;

    public sealed class ProcessBusiness
    {
        /// <summary>
        /// File paths in EmptyMemory are built by appending names directly to this string, so they
        /// depend on the base directory ending with a path separator.
        /// </summary>
        private readonly string AppStartUpPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Loop guard shared by SubProcessMonitor and the StartReleaseMemoryThread task. Setting it
        /// to false ends each loop at its next check, which happens after the current sleep.
        /// </summary>
        public bool IsSubProcessMonitorRun = true;
        private static ProcessBusiness subProcessBusiness;

        /// <summary>
        /// Looks up the first open view whose ViewName matches and closes it. If no view matches,
        /// it only logs. It must run on the UI thread, which CloseWorkBenchWindow ensures.
        /// </summary>
        private void CloseWindow(string viewname)
        {
            LogService.Debug("close window start " + viewname);
            IViewContent content = DesktopHelper.Desktop.ViewContentCollection.FirstOrDefault<IViewContent>(a => a.ViewName == viewname);
            if (content != null)
            {
                content.DesktopWindow.CloseWindow(true);
                LogService.Debug("close window not null " + viewname);
            }
            LogService.Debug("close window end " + viewname);
        }

        public void CloseWorkBenchWindow(string viewname)
        {
            // On the UI thread the window is closed directly. From any other thread,
            // Dispatcher.Invoke runs the close at Background priority and blocks the caller until
            // it has finished.
            if (Application.Current.CheckAccess())
            {
                this.CloseWindow(viewname);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, (Action) (() => this.CloseWindow(viewname)));
            }
        }

        /// <summary>
        /// Enumerates every running process and compares IDs. It returns false once the process has
        /// exited, which is how the monitor detects dead sub-processes.
        /// </summary>
        public bool IsProcessExistbyId(int id)
        {
            bool flag = Process.GetProcesses().Any<Process>(p => p.Id == id);
            // Releases the shared performance-counter resources after the process enumeration.
            PerformanceCounter.CloseSharedResources();
            return flag;
        }

        /// <summary>
        /// Does nothing unless multi-process mode is on. Every tracked process that is still
        /// running is killed, except the TV-wall process, which is left alive.
        /// </summary>
        public void KillAllSubProcess()
        {
            if (!SingletonObj.IsMuiltProcess)
            {
                return;
            }
            try
            {
                List<ProcessEntity> subProcessesList = this.ProcessServiceWrapper.SubProcessesList;
                Action<ProcessEntity> match = null;
                if (match == null)
                {
                    match = p =>
                    {
                        if (this.IsProcessExistbyId(p.ProcessID) && (p.ProcessName != "eivs_tvwall"))
                        {
                            Process.GetProcessById(p.ProcessID).Kill();
                        }
                    };
                }
                // An exception thrown while killing one process ends the ForEach, so entries after
                // it are not processed. The exception is only logged.
                subProcessesList.ForEach(match);
            }
            catch (Exception exception)
            {
                LogService.Error(exception);
            }
        }

        public void KillSubProcess(SubProcessType processType)
        {
        }

        public void RemoveProcessFromCach(int pid)
        {
            this.ProcessServiceWrapper.RemoveProcessByidFromSubProcesses(pid);
        }

        public void RunSubProcess(SubProcessType processType)
        {
            try
            {
                // Reloads the multi-process setting (default true) before each start, so the flag
                // checked by KillAllSubProcess and StartKeepLiveThread reflects the current
                // configuration.
                SingletonObj.IsMuiltProcess = ICSharpCode.Core.PropertyService.Get<bool>("IsMutiProcess", true);
                // The current camera count and external-domain count from the device tree are
                // passed to the started process. A failure is logged as fatal and not rethrown.
                ProcessServiceWrapper.StartProcess(processType, DeviceTreeBusiness.CameraList.Count, DeviceTreeBusiness.ExtenalDomainList.Count);
            }
            catch (Exception exception)
            {
                LogService.Fatal("RunSubLiveVideoProcess failed ", exception);
            }
        }

        /// <summary>
        /// Ensures a video player process is available. If one is already known by type, any
        /// running "eivs_player" that is missing from the cached list is re-registered. Otherwise a
        /// new player is started.
        /// </summary>
        private void RestartPlayerProcess()
        {
            if (this.ProcessServiceWrapper.CheckSubProcessExistByType(SubProcessType.VideoPlayer))
            {
                Process[] processesByName = Process.GetProcessesByName("eivs_player");
                if (processesByName.Length > 0)
                {
                    int num = this.ProcessServiceWrapper.SubProcessesList.FindIndex(x => x.ProcessName == "eivs_player");
                    if (num == -1)
                    {
                        // Only the first process found with that name is recorded, even if several
                        // are running.
                        this.ProcessServiceWrapper.SubProcessesList.Add(new ProcessEntity { ProcessID = processesByName[0].Id, ProcessName = processesByName[0].ProcessName });
                    }
                }
            }
            else
            {
                // After a new player starts, the live, replay and map views are closed, since they
                // were tied to the player that is gone.
                this.RunSubProcess(SubProcessType.VideoPlayer);
                this.CloseWorkBenchWindow("LiveVideoViewContent");
                this.CloseWorkBenchWindow("ReplayVideoViewContent");
                this.CloseWorkBenchWindow("MapContent");
            }
        }

        /// <summary>
        /// Broadcasts a TvWallSubprocessExit message to all plug-in subscribers of
        /// CommonMessageBetweenPlugIns.
        /// </summary>
        public void SendTvWallExitSubprocessMessage()
        {
            IVSMessageSingletonManager.GetInstance<TypeMessenger>(new object[0]).NotifyAll<CommonMessageBetweenPlugIns>(new CommonMessageBetweenPlugIns { MessageType = CuMessageType.TvWallSubprocessExit });
            LogService.Debug("send close tvwall message");
        }

        /// <summary>
        /// Conditional("DEBUG") removes calls to this method from callers compiled without the
        /// DEBUG symbol.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void StartReleaseMemoryThread()
        {
            System.Threading.Tasks.TaskFactory factory = System.Threading.Tasks.Task.Factory;
            Action action=null;
            if (action == null) {
                action = delegate {
                    while (this.IsSubProcessMonitorRun) {
                        try
                        {
                        }
                        catch (Exception exception)
                        {
                            LogService.Error(exception);
                        }
                        // 0x6ddd00 ms is 7,200,000 ms, so the loop wakes every two hours.
                        Thread.Sleep(0x6ddd00);
                    }
                };
            }
            factory.StartNew(action);
        }

        /// <summary>
        /// Runs as the keep-alive loop queued by StartKeepLiveThread. Exceptions are logged at
        /// debug level, and polling continues afterwards.
        /// </summary>
        private void SubProcessMonitor(object state)
        {
            while (this.IsSubProcessMonitorRun)
            {
                try
                {
                    List<ProcessEntity> subProcessesList = this.ProcessServiceWrapper.SubProcessesList;
                    if ((subProcessesList != null) && (subProcessesList.Count > 0))
                    {
                        // Scans from the end and handles only the first dead process it finds. For
                        // example, if entries 1 and 3 have both exited, entry 3 is handled on this
                        // pass and entry 1 on the next pass, two seconds later.
                        for (int i = subProcessesList.Count - 1; i >= 0; i--)
                        {
                            if (!this.IsProcessExistbyId(subProcessesList[i].ProcessID))
                            {
                                LogService.Debug("SubProcessMonitor remove processes[i].ProcessName is " + subProcessesList[i].ProcessName);
                                string processName = subProcessesList[i].ProcessName;
                                this.RemoveProcessFromCach(subProcessesList[i].ProcessID);
                                if (processName == "eivs_tvwall")
                                {
                                    this.SendTvWallExitSubprocessMessage();
                                    TvWallProxySingleton.Instance.Disconnect();
                                }
                                else
                                {
                                    this.RestartPlayerProcess();
                                }
                                // Stops the scan after one removal, because the cached list has
                                // just been changed.
                                break;
                            }
                        }
                    }
                    else
                    {
                        // With no tracked processes at all, the player is checked for and started
                        // if it is missing.
                        this.RestartPlayerProcess();
                    }
                }
                catch (Exception exception)
                {
                    LogService.Debug(exception);
                }
                // 0x7d0 ms is 2000 ms between polls.
                Thread.Sleep(0x7d0);
            }
        }

        /// <summary>
        /// Like StartReleaseMemoryThread, this method is compiled out of calls made without the
        /// DEBUG symbol.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void EmptyMemory()
        {
            LogService.Debug("EmptyMemory start ");
            // The batch file is written only when absent, so an existing empty.bat is reused as
            // is, even if the directory or process name has changed.
            string path = this.AppStartUpPath + "empty.bat";
            string fileName = this.AppStartUpPath + "empty.exe";
            if (!File.Exists(fileName))
            {
                LogService.Debug("EmptyMemory end empty exe not found");
            }
            else
            {
                if (!File.Exists(path))
                {
                    // The first line is the first two characters of the base path, for example
                    // "C:", which switches the command shell to that drive before the cd line.
                    string contents = this.AppStartUpPath.Substring(0, 2) + "\n";
                    contents = contents + "cd \"" + this.AppStartUpPath + "\n";
                    contents = contents + "empty.exe " + Process.GetCurrentProcess().ProcessName + ".exe";
                    File.WriteAllText(path, contents);
                }
                // Runs the batch file hidden and without waiting for it to finish.
                new Process { StartInfo = { FileName = path, CreateNoWindow = true, WindowStyle = ProcessWindowStyle.Hidden } }.Start();
                LogService.Debug("EmptyMemory end ");
            }
        }

        /// <summary>
        /// Created on first access and then returned unchanged. Access is not locked.
        /// </summary>
        public static ProcessBusiness Instance
        {
            get
            {
                if (subProcessBusiness == null)
                {
                    subProcessBusiness = new ProcessBusiness();
                }
                return subProcessBusiness;
            }
        }

        /// <summary>
        /// Each access returns ProcessUtils.Instance, so every method here reads and changes the
        /// same sub-process list.
        /// </summary>
        public ProcessUtils ProcessServiceWrapper
        {
            get
            {
                return ProcessUtils.Instance;
            }
        }

        /// <summary>
        /// Only in multi-process mode. Each call queues another monitor loop on the thread pool.
        /// </summary>
        public void StartKeepLiveThread()
        {
            if (SingletonObj.IsMuiltProcess)
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.SubProcessMonitor));
            }
        }
    }
}
