/*
 * Keeps two static instances of the IVS player control, one built on the calling thread and one on
 * a dedicated STA dispatcher thread, both created once by Init. InitTvWall subscribes to the
 * control's TV wall messages. Each message is logged, sent to a WCF duplex callback client when
 * enabled, and then raised to local TvWallEvent subscribers. Every member is static, so the class
 * acts as one shared instance for the whole process.
 */
using AxIVS_OCXPlayer;
using JALLATIX.EIVS.Contract;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Forms.Integration;


namespace JALLATIX.CU.OCX
{
    public class IVSSdk
    {
        public delegate void TvWallEventHanderDelegate(String msg);
        
        private static OcxWrapper Ocx=null;
        public static OcxWrapper OcxInstance {
            get { return Ocx; }
        }

        public static System.ServiceModel.OperationContext callbackcontext;
        #region ThreadOcx
        private static OcxWrapper threadOcx = null;
        public static OcxWrapper ThreadOcxInstance
        {
            get { return threadOcx; }
        }
        #endregion

        private static TvWallEventHanderDelegate mTvWallEvent;

        public static bool IsCallBackContextExist = false;

        public static void Init(String path = "")
        {
            // Prevents building the controls twice; ReleaseOcx clears only Ocx, so calling Init
            // after it builds both instances and a new dispatcher thread again.
            if (null == Ocx)
            {
                var axOcx = new AxIVS_OCXPlayer.AxIVS_OCXPlayer();
                axOcx.BeginInit();
                var host = new WindowsFormsHost();
                host.Child = axOcx;
                axOcx.EndInit();

                Ocx = new OcxWrapper(axOcx);
                // An empty or omitted path skips SetLogPath; otherwise the path is set before
                // IVS_OCX_Init runs.
                if (!String.IsNullOrEmpty(path))
                {
                    Ocx.IVS_OCX_SetLogPath(path);
                }
                Ocx.IVS_OCX_Init();

                OcxDispatcher = WorkerThread.CreateLongWorkThread(System.Threading.ApartmentState.STA);
                // Dispatcher.Invoke runs the lambda synchronously on the STA worker thread, so
                // threadOcx is assigned before Init returns and belongs to that thread.
                OcxDispatcher.Invoke(()=>
                {
                    var axOcx1 = new AxIVS_OCXPlayer.AxIVS_OCXPlayer();
                    axOcx1.BeginInit();
                    var host1 = new WindowsFormsHost();
                    host1.Child = axOcx1;
                    axOcx1.EndInit();

                    threadOcx = new OcxWrapper(axOcx1);
                    threadOcx.IVS_OCX_Init();
                } );
               
            }
        }

        public static void ReleaseOcx()
        {
            // Expects Init to have run first; the TV wall is cleaned up before the control is
            // disposed.
            Ocx.IVS_OCX_CleanupTVWall();
            Ocx.Ocx.Dispose();
            Ocx = null;
        }

        public static System.Windows.Threading.Dispatcher OcxDispatcher
        {
            get;
            private set;
        }

        public static void InitTvWall(String hardDiskSn)
        {
            // Client info is set before IVS_OCX_InitTVWall; the return code is only logged, and
            // the handler is subscribed whatever its value.
            Ocx.IVS_OCX_SetClientInfo(hardDiskSn);
            int ret = Ocx.IVS_OCX_InitTVWall();
            LogService.Debug("inittvwall is " + ret.ToString());
            Ocx.IVS_OCX_OnTVWall += Ocx_IVS_OCX_OnTVWall;

        }

        public static void UnregTvWallEvent()
        {
            LogService.Debug("UnregTvWallEvent");
            Ocx.IVS_OCX_OnTVWall -= Ocx_IVS_OCX_OnTVWall;
        }

        static void Ocx_IVS_OCX_OnTVWall(object sender, _DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEvent e)
        {
            LogService.Debug("Ocx_IVS_OCX_OnTVWall recieve a message:===>>" + e.pTVWallMsg);
            // Remote forwarding needs both a stored context and the flag set; any failure is
            // logged and swallowed so local subscribers below still get the message.
            if (callbackcontext != null && IsCallBackContextExist)
            {
                try
                {
                    LogService.Debug("Ocx_IVS_OCX_OnTVWall recieve a message2 :===>>" + e.pTVWallMsg);

                    IOcxPlayerWindowCallback callback = callbackcontext.GetCallbackChannel<IOcxPlayerWindowCallback>();
                    callback.TVWallEventHandle(e.pTVWallMsg);
                }catch( System.ObjectDisposedException ){
                    LogService.Error("ObjectDisposedException int Ocx_IVS_OCX_OnTVWall");
                }
                catch( Exception ex ){
                    LogService.Error(ex);
                }
            }
            if(null != mTvWallEvent)
            {
                mTvWallEvent(e.pTVWallMsg);
            }

        }
        #region mTvWallEvent
        public static event TvWallEventHanderDelegate TvWallEvent
        {
            // Lock-free subscribe: CompareExchange stores the combined delegate only if
            // mTvWallEvent still equals the snapshot; otherwise the loop retries with the newer
            // value, so no concurrent add is lost.
            add { TvWallEventHanderDelegate current = mTvWallEvent; TvWallEventHanderDelegate original; do { original = current; TvWallEventHanderDelegate combined = (TvWallEventHanderDelegate)Delegate.Combine(original, value); current = System.Threading.Interlocked.CompareExchange(ref mTvWallEvent, combined, original); } while (current != original); }
            // Same retry loop for unsubscribing; removing a handler that was never added leaves
            // the delegate unchanged, and the exchange succeeds on the first pass.
            remove { TvWallEventHanderDelegate current = mTvWallEvent; TvWallEventHanderDelegate original; do { original = current; TvWallEventHanderDelegate removed = (TvWallEventHanderDelegate)Delegate.Remove(original, value); current = System.Threading.Interlocked.CompareExchange(ref mTvWallEvent, removed, original); } while (current != original); }
        }
        #endregion
    }
}
