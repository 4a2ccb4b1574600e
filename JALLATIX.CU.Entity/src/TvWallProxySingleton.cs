/*
 * Single shared instance that receives callbacks from a TV wall player subprocess proxy. No proxy
 * exists until RebuildProxy runs, so callers get Instance and call RebuildProxy before using Proxy
 * or Shutdown. OCX events are re-raised through OcxEvent. Sequence callbacks are turned into
 * TvWallSequenceEntity objects and raised through OnTvWallSequenceCallback.
 */
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.Contract;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Windows;
using System.ServiceModel;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// tvwall sdk代理单例
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TvWallProxySingleton : IOcxPlayerWindowCallback
    {
        private EivsPlayerSubprocessProxy proxy;
        private static TvWallProxySingleton instance;

        public static TvWallProxySingleton Instance
        {
            get
            {
                // The instance is created on first access by the implicit constructor, which
                // leaves proxy null.
                if (instance == null)
                {
                    instance = new TvWallProxySingleton();
                }
                return instance;
            }
        }

        public void RebuildProxy()
        {
            // The old proxy is closed before a new one is made. If closing throws, Disconnect logs
            // it and the old reference is replaced anyway.
            if (proxy != null)
            {
                this.Disconnect();
            }
            // The singleton passes itself as the callback target, so its callback methods receive
            // the new proxy's calls.
            proxy = new EivsPlayerSubprocessProxy(this, SubProcessType.TVWall);
        }
        public EivsPlayerSubprocessProxy Proxy
        {
            get
            {
                return proxy;
            }
        }

        #region IOcxPlayerWindowCallback

        public void OcxPlayer_IVS_OCX_Event(int eventType, string eventContent)
        {
            try
            {
                var args = new TvWallEventArgs() { EventType = eventType, EventContent = eventContent };
                var result = this.OcxEvent;
                if (result != null)
                {
                    result(this, args);
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }
        /// <summary>
        /// 返回 OCX to CS
        /// </summary>
        /// <param name="tvwallmsg">电视墙回调消息</param>
        public void TVWallEventHandle(string tvwallmsg)
        {
            
        }

        public void Disconnect()
        {
            try
            {
                // If there is no proxy, the null dereference throws and is caught and logged. If
                // CloseProxy throws, the field keeps its reference.
                proxy.CloseProxy();
                proxy = null;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }




        #endregion
        //声明触发事件
        public event EventHandler<TvWallEventArgs> OcxEvent;
        public event EventHandler<TvWallSeQuenceEventArgs> OnTvWallSequenceCallback;

        public void TvWallSequenceHandle(string sequencedata)
        {
            LogService.DebugFormatted("TvWallSequenceHandle sequencedata:{0}", sequencedata);
            // With no subscriber the data is not deserialized at all, and null or empty data
            // raises no event.
            if (OnTvWallSequenceCallback != null)
            {
                if (!string.IsNullOrEmpty(sequencedata))
                {
                    // Deserialization is not inside a try, so a failure here propagates out of
                    // this callback.
                    var seq = Serializer.DeserializeToEntity<TvWallSequenceEntity>(sequencedata);
                    // The sender is null rather than this instance, so handlers can't rely on the
                    // sender argument.
                    OnTvWallSequenceCallback(null, new TvWallSeQuenceEventArgs(seq));
                }


            }
            else
            {
                LogService.Debug("TvWallSequenceHandle OnTvWallSequenceCallback is null");
            }
        }

        public void Shutdown()
        {
            // Unlike Disconnect, this leaves the field set. It needs RebuildProxy to have run
            // first.
            proxy.Shutdown();
        }
    }
}
