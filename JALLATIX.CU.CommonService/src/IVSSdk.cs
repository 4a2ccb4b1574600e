/*
 * Hosts ActiveX player controls inside WindowsFormsHost wrappers and exposes them through static
 * properties: a primary instance made by Init or supplied to Init(object), a lazily built instance
 * for the application's UI thread, and a device instance built on its own STA worker dispatcher.
 * Events raised by the primary control go onto a producer-consumer queue, whose DoWork handler
 * parses each event's content as XML and passes it to HandlerManager with the event type's enum
 * name. Init() must run before events are processed, since it creates HandlerManager and wires
 * both handlers; ReleaseSDK unwires them and disposes the queue. A separate STA background thread
 * can be started from a delegate set beforehand, and its Dispatcher is handed out so callers can
 * marshal work onto it.
 */
using System.Xml;
using AxIVS_OCXPlayer;
using JALLATIX.CU.CommonService.Util;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Windows.Forms.Integration;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace JALLATIX.CU.CommonService
{
    public class IVSSdk
    {
        /// <summary>
        /// Primary instance, set once by whichever Init overload runs first; returned by LoginSDK
        /// and by OcxInstance on threads other than the UI thread.
        /// </summary>
        private static OcxWrapper Ocx;

        /// <summary>
        /// Shared by the primary control's event handler, OcxEventEnqueue and FakeSDKEvent as
        /// producers, with eventQueue_DoWork as the consumer.
        /// </summary>
        private static readonly ProducerConsumerQueue<_DIVS_OCXPlayerEvents_IVS_OCX_EventEvent> eventQueue = new ProducerConsumerQueue<_DIVS_OCXPlayerEvents_IVS_OCX_EventEvent>();

        //业务逻辑OCX线程(简称ocx线程)及方法
        private static Thread ocxsynchthread;
        private static ThreadStart ocxsynchthreadstart;

        private static object nonUIOcxLocker = new object();
        private static int currentOcxIndex = 0;
        public static ProducerConsumerQueue<_DIVS_OCXPlayerEvents_IVS_OCX_EventEvent> EventQueue
        {
            get { return eventQueue; }
        }
        public static Thread OcxSynchThread
        {
            get { return ocxsynchthread; }
        }

        private static OcxWrapper uithreadocx;
        /// <summary>
        /// 默认使用ocx单例,UI线程使用UI线程的OCX单例
        /// </summary>
        public static OcxWrapper OcxInstance
        {
            get
            {

                // CheckAccess is true only on the application dispatcher's thread; every other
                // caller gets Ocx, which is still null until an Init overload has run.
                if (Application.Current.Dispatcher.CheckAccess())
                {
                    if (null == uithreadocx)
                    {
                        // The control is placed in a WindowsFormsHost between BeginInit and
                        // EndInit, the same sequence Init and DeviceOcxInstance use.
                        AxIVS_OCXPlayer.AxIVS_OCXPlayer axIVSOCXPlayer= new AxIVS_OCXPlayer.AxIVS_OCXPlayer();
                        axIVSOCXPlayer.BeginInit();
                        AxIVS_OCXPlayer.AxIVS_OCXPlayer axIVSOCXPlayer2=axIVSOCXPlayer;
                        WindowsFormsHost windowshost = new WindowsFormsHost();
                        windowshost.Child = axIVSOCXPlayer2;
                        axIVSOCXPlayer.EndInit();
                        axIVSOCXPlayer.IVS_OCX_SetLanguage(ResourcesService.CurrentLanguage);
                        // This instance never has Sdk_IVS_OCX_Event attached, so its events do not
                        // reach the queue.
                        uithreadocx = new OcxWrapper(axIVSOCXPlayer);
                    }
                    return uithreadocx;
                }
                return Ocx;
            }
        }
        private static OcxWrapper _deviceOcx;
        private static Dispatcher deviceOcxDispatcher;

        private static Dispatcher DeviceOcxDispatcher
        {
            get => deviceOcxDispatcher;
            set => deviceOcxDispatcher = value;
        }

        public static OcxWrapper DeviceOcxInstance
        {
            get
            {
                // On first access a long-lived STA worker dispatcher is created and the control is
                // built on it through a synchronous Invoke, so the caller receives an instance
                // that is already initialized.
                if (null == _deviceOcx)
                {
                    DeviceOcxDispatcher = WorkerThread.CreateLongWorkThread(ApartmentState.STA);
                    DeviceOcxDispatcher.Invoke(() =>
                    {
                        AxIVS_OCXPlayer.AxIVS_OCXPlayer axIVSOCXPlayer = new AxIVS_OCXPlayer.AxIVS_OCXPlayer();
                        axIVSOCXPlayer.BeginInit();
                        AxIVS_OCXPlayer.AxIVS_OCXPlayer axIVSOCXPlayer2 = axIVSOCXPlayer;
                        WindowsFormsHost windowshost = new WindowsFormsHost();
                        windowshost.Child = axIVSOCXPlayer2;
                        axIVSOCXPlayer.EndInit();
                        _deviceOcx = new OcxWrapper(axIVSOCXPlayer);
                        // Of the three instances, only this one calls IVS_OCX_Init here, and only
                        // this one has no language set.
                        _deviceOcx.IVS_OCX_Init();
                    });
                }
                return _deviceOcx;
            }
        }

        public static OcxWrapper LoginSDK
        {
            get { return Ocx; }
        }

        #region OCX线程管理
        /// <summary>
        /// 设置OCX线程启动的默认静态方法
        /// </summary>
        /// <param name="threadStart"></param>
        public static void SetOcxSynchThreadStartDelegate(ThreadStart threadStart)
        {
            // StartOcxSynchThread passes this delegate to the new thread, so it must be set before
            // that call.
            ocxsynchthreadstart = threadStart;
        }

        /// <summary>
        /// 启动OCX线程
        /// </summary>
        public static void StartOcxSynchThread()
        {
            // A restart aborts the existing thread, so the Dispatcher previously returned by
            // GetOcxSyncThreadDispatcher belongs to a thread that is gone.
            if (null != ocxsynchthread)
            {
                ocxsynchthread.Abort();
                ocxsynchthread = null;
            }

            ocxsynchthread = new Thread(ocxsynchthreadstart);
            ocxsynchthread.SetApartmentState(ApartmentState.STA);
            ocxsynchthread.IsBackground = true;
            ocxsynchthread.Start();
        }
       
        /// <summary>
        /// 中止OCX线程
        /// </summary>
        public static  void AbortOcxSynchThread()
        {
            try
            {
                // Only a live thread is aborted and cleared; otherwise the reference
                // is kept. The queue is disposed either way, and failures are logged rather than
                // thrown.
                if (null != ocxsynchthread&&ocxsynchthread.IsAlive) {
                    ocxsynchthread.Abort();
                    ocxsynchthread = null;
                }
                eventQueue.Dispose();
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 如果OCX线程未启动，返回空，否则返回线程所属Dispatcher，外部通过Dispatcher.Invoke或Dispatcher.BeginInvoke方式调用OCX线程
        /// </summary>
        /// <returns></returns>
        public static Dispatcher GetOcxSyncThreadDispatcher()
        {
            // Dispatcher.FromThread returns null until a Dispatcher has been created on that
            // thread, so a running thread can still yield null if its start delegate has not yet
            // touched one.
            if (null == ocxsynchthread)
                return null;
            else
                return Dispatcher.FromThread(ocxsynchthread);
        }
        #endregion
        
        public static void Init()
        {
            // Later calls do nothing. If Init(object) ran first, this whole block is skipped,
            // leaving HandlerManager null and no handlers wired.
            if (null == Ocx)
            {
                AxIVS_OCXPlayer.AxIVS_OCXPlayer  axIVSOCXPlayer=new AxIVS_OCXPlayer.AxIVS_OCXPlayer();
                axIVSOCXPlayer.BeginInit();
                AxIVS_OCXPlayer.AxIVS_OCXPlayer axIVSOCXPlayer2 = axIVSOCXPlayer;
                WindowsFormsHost windowshost = new WindowsFormsHost();
                windowshost.Child = axIVSOCXPlayer2;
                axIVSOCXPlayer.EndInit();
                axIVSOCXPlayer.IVS_OCX_SetLanguage(ResourcesService.CurrentLanguage);
                Ocx = new OcxWrapper(axIVSOCXPlayer);
                HandlerManager = new XmlMsgHandlerManager("/MESSAGE/CV_HEADER/MSG_TYPE");
                eventQueue.DoWork += eventQueue_DoWork;
                Ocx.IVS_OCX_Event += Sdk_IVS_OCX_Event;
                Ocx.IVS_OCX_SetEventReceiver();
                Ocx.IVS_OCX_SetLanguage(ResourcesService.CurrentLanguage);
            }
        }

        public static void Init(object ocxPlayer)
        {
            if (null == Ocx)
            {
                // The cast throws InvalidCastException unless the argument is an OcxWrapper.
                Ocx = (OcxWrapper)ocxPlayer;
            }
        }

        public static void ReleaseSDK()
        {
            // Dereferences Ocx, so an Init overload must have run before this.
            eventQueue.DoWork -= eventQueue_DoWork;
            Ocx.IVS_OCX_Event -= Sdk_IVS_OCX_Event;
            eventQueue.Dispose();
        }

        public static XmlMsgHandlerManager HandlerManager { get; private set; }

        public static SynchronizationContext SyncContext { get; set; }

        private static void eventQueue_DoWork(object sender, EventQueueTaskArgs<_DIVS_OCXPlayerEvents_IVS_OCX_EventEvent> e)
        {
            try
            {
                LogService.DebugFormatted("Ocx sdk event,[EventType]:{0},[EventContent]:{1}", e.task.lEventType, e.task.pEventContent);
                var doc = new XmlDocument();
                doc.LoadXml(e.task.pEventContent);
                // A value with no named OcxEventType member still casts, and ToString then yields
                // its digits, e.g. 9999 becomes "9999", which is the key passed to
                // ProcessDocument.
                var eventType = (OcxEventType)e.task.lEventType;
                HandlerManager.ProcessDocument(doc, eventType.ToString());
            }
            catch (Exception ex)
            {

                // Malformed XML and handler exceptions are logged here instead of propagating into
                // the queue's worker.
                LogService.Error("AxIVSOCXPlayer_IVSOCXEvent Error:", ex);
            }
        }

        private static void Sdk_IVS_OCX_Event(object sender, _DIVS_OCXPlayerEvents_IVS_OCX_EventEvent e)
        {
            // Returns right after enqueuing; parsing and dispatch happen later on the queue's
            // consumer.
            eventQueue.EnqueueTask(e);
        }

        public static void OcxEventEnqueue(_DIVS_OCXPlayerEvents_IVS_OCX_EventEvent e)
        {
            eventQueue.EnqueueTask(e);
        }

        /// <summary>
        /// Calls are removed from builds that do not define DEBUG; the fake event enters the same
        /// queue as real ones.
        /// </summary>
        [Conditional("DEBUG")]
        public static void FakeSDKEvent(OcxEventType eventType, String eventContent)
        {
            Sdk_IVS_OCX_Event(LoginSDK, new _DIVS_OCXPlayerEvents_IVS_OCX_EventEvent((int)eventType, eventContent));
        }

        public static int MapDownload(string pFileName)
        {
            // Goes through OcxInstance, so a call from the UI thread uses the UI-thread instance
            // rather than Ocx.
            return OcxInstance.IVS_OCX_MapDownload(pFileName);
        }

        public static int MapUpload(string pFileName)
        {
            return OcxInstance.IVS_OCX_MapUpload(pFileName);
        }

        public static int MapUpload(string pFileName, string domainCode)
        {
            return OcxInstance.IVS_OCX_MapFileUpload(pFileName, domainCode);
        }

        public static int MapDownload(string localFileName, string domainCode)
        {
            return OcxInstance.IVS_OCX_MapFileDownload(localFileName, domainCode);
        }
    }
}
