using System.Threading;
using System.Windows.Threading;
using JALLATIX.CU.CommonService;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// Static facade over IVSSdk for player plug-in setup, the plug-in sync thread and a few
    /// plug-in calls. It holds no state of its own.
    /// </summary>
    public class OcxSynchronizationBusiness
    {
        /// <summary>
        /// 注册ocx对象（RegOcxInstance）到 SDK（IVSSdk 类）中
        /// 注册ocx播放对象的主要原因，是因为在调用ocx插件时，存在多线程情况，且多线程里依然要使用ocx对象，但ocx内部为了处理ocx对象
        /// 与当前线程的亲和性，需要得到ocx对象。
        /// 
        /// 所以最主要原因是ocx对象内部要根据锁当前对象进行严格的线程同步，不光是业务上的逻辑同步；
        /// 如果业务上依然有ocx对象操作，即便是同一线程，是由window客户端程序方法里的代码触发的，ocx对象也需要在业务上进行严格的同步操作，等前一个方法执行完毕进行新的方法
        /// 
        /// 推荐将ocx接口的调用，放在与ocx对象亲和性相同的线程里
        /// </summary>
        /// <param name="ocxPlayer"></param>
        public static void InitSdk(object ocxPlayer)
        {
            IVSSdk.Init(ocxPlayer);
        }


        /// <summary>
        /// This overload passes no player object, for callers that start the SDK without
        /// registering a plug-in instance.
        /// </summary>
        public static void InitSdk()
        {
            IVSSdk.Init();
        }

        /// <summary>
        /// 退出客户端，释放ocx插件
        /// </summary>
        public static void ReleaseSdk()
        {
             IVSSdk.ReleaseSDK();
        }

        /// <summary>
        /// 以传参的方式将 windows 线程的 SynchronizationContext 传入SDK里的属性 IVSSdk.SyncContext
        /// IVSSdk 不在 window 线程中运行，在 IVSSdk 类中 SynchronizationContext.Current 为空，
        /// 需要这个方法让逻辑代码能走到正确的逻辑分支
        /// </summary>
        /// <param name="synchronizationContext"></param>
        public static void RegSynchronizationContextToSdk(SynchronizationContext synchronizationContext)
        {
            // Pass in the window thread's context. IVSSdk runs where
            // SynchronizationContext.Current is null, so without this it cannot post back to the
            // window thread.
            IVSSdk.SyncContext = synchronizationContext;
        }


        /// <summary>
        /// 获取ocx专用同步线程的Dispatcher
        /// ocx插件需要在同一线程里初始化和调用，为了处理播放方法与其他方法（如nvr录像查询调用ocx）的互串问题，
        /// 由一个专用线程来处理ocx的所有方法，保证ocx的操作是同步的
        /// </summary>
        /// <returns></returns>
        public static Dispatcher GetOcxSyncThreadDispatcher()
        {
            return IVSSdk.GetOcxSyncThreadDispatcher();
        }

        /// <summary>
        /// 启动ocx同步线程
        /// </summary>
        public static void StartOcxSynchThread()
        {
            IVSSdk.StartOcxSynchThread();
        }
        
        /// <summary>
        /// 主程序设置Ocx专用线程的工作委托
        /// </summary>
        /// <param name="threadStart"></param>
        public static void SetOcxSynchThreadStartDelegate(ThreadStart threadStart)
        {
            IVSSdk.SetOcxSynchThreadStartDelegate(threadStart);
        }

        /// <summary>
        ///获取当前Ocx的同步线程
        /// </summary>
        public static Thread GetOcxSynchThread()
        {
            return IVSSdk.OcxSynchThread;
        }
        /// <summary>
        /// This calls IVSSdk.OcxInstance directly rather than through the sync thread dispatcher.
        /// As the notes on InitSdk say, call it on the thread that owns the plug-in.
        /// </summary>
        public static void LogOut()
        {
            IVSSdk.OcxInstance.IVS_OCX_Logout();
        }

        /// <summary>
        /// 关闭Ocx的同步线程
        /// </summary>
        public static void AbortOcxThread()
        {
            IVSSdk.AbortOcxSynchThread();
        }

        /// <summary>
        /// 业务调用初始化电视墙
        /// </summary>
        public static void InitTvWall()
        {
            // Like LogOut, this goes straight to the registered plug-in instance, so the same
            // thread rule applies.
            IVSSdk.OcxInstance.IVS_OCX_InitTVWall();
        }

        /// <summary>
        /// 调用帮助
        /// </summary>
        /// <param name="pReqXml"></param>
        /// <returns></returns>
        public static string GetHelpFileUrl(string pReqXml)
        {
            return IVSSdk.OcxInstance.IVS_OCX_GetHelpFileUrl(pReqXml);
        }
    }
}
