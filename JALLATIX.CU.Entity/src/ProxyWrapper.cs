/*
 * Owns a player subprocess proxy created with itself as the callback target, and receives that
 * proxy's callbacks through IOcxPlayerWindowCallback. OCX events are re-raised to OcxEvent
 * subscribers as TvWallEventArgs. TV wall messages go to CommonMessager under the
 * TVWallEventHandle key. The other public methods call straight through the proxy field, so they
 * depend on Disconnect not having run, since Disconnect sets that field to null.
 */
using JALLATIX.CU.Entity.DTO.TVWall;
using System;
using System.ServiceModel;
using JALLATIX.EIVS.Contract;
using JALLATIX.EIVS.CoreService;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using JALLATIX.CU.Entity.Enums;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using JALLATIX.CU.Entity.Constants;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// With no synchronization context and multiple concurrency, callbacks arrive on service
    /// threads, possibly at the same time. OcxEvent handlers must therefore marshal to the UI
    /// themselves.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ProxyWrapper : IOcxPlayerWindowCallback
    {
        private EivsPlayerSubprocessProxy proxy;
        /// <summary>
        /// The process type defaults to TVWall, and the proxy is built here, so a new wrapper has a
        /// proxy at once.
        /// </summary>
        public ProxyWrapper(SubProcessType processType = SubProcessType.TVWall)
        {
            proxy= new EivsPlayerSubprocessProxy(this, processType);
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
                // Copying the delegate first stops a concurrent unsubscribe from nulling it
                // between the check and the call.
                var result = this.OcxEvent;
                if (result != null)
                {
                    result(this, args);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by handlers are logged and do not leave this callback.
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 返回 OCX to CS
        /// </summary>
        /// <param name="tvwallmsg">电视墙回调消息</param>
        public void TVWallEventHandle(string tvwallmsg)
        {
            try
            {
                LogService.DebugFormatted("Enter TVWallEventHandle:{0}", tvwallmsg);
                CommonMessager.Messenger.NotifyAllAsyn(CommonMessagerEnum.TVWallEventHandle, tvwallmsg);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            // This line is outside the try, so the leave entry is logged even after a caught
            // error.
            LogService.DebugFormatted("Leave TVWallEventHandle");

        }

        public void Disconnect()
        {
            try
            {
                // The null check makes a second Disconnect do nothing. If CloseProxy throws, the
                // field is not cleared.
                if (Proxy != null)
                {
                    Proxy.CloseProxy();
                    proxy = null;
                }

            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }




        #endregion
        //声明触发事件
        public event EventHandler<TvWallEventArgs> OcxEvent;

     
        public void TvWallSequenceHandle(string sequencedata)
        {

            
        }

        public void SetLogLevel(string logLevel)
        {
            proxy.SetLogLevel(logLevel);
        }

        public int SetProgressionTransmit(bool progressionTransmit, string domainCode)
        {
            return proxy.IVS_OCX_SetProgressionTransmit(progressionTransmit, domainCode);
        }

        public bool CheckCommunicationState(string p)
        {
            return proxy.CheckCommunicationState(p);
        }

        public void RefreshLocalConfig()
        {
            proxy.RefreshLocalConfig();
        }

        public void SetAlarmParam(string alarmLocalConfig)
        {
            proxy.SetAlarmParam(alarmLocalConfig);
        }
    }
    public class TvWallEventArgs : EventArgs
    {
        public int EventType { get; set; }

        public string EventContent { get; set; }
        public string TvWallMsg { get; set; }
        
    }
}
