/*
 * Receives callbacks on the player control's COM event interface and forwards each one to the
 * AxIVS_OCXPlayer wrapper that owns this object. Every handler packs its arguments into a matching
 * event-args object and hands it, with the parent, to a Raise method on the wrapper, so
 * subscribers see ordinary .NET events.
 */
namespace AxIVS_OCXPlayer {
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Windows;
    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxIVS_OCXPlayerEventMulticaster : IVS_OCXPlayer._DIVS_OCXPlayerEvents {
        /// <summary>
        /// The wrapper whose Raise methods receive every callback; it is assigned only in the
        /// constructor.
        /// </summary>
        private AxIVS_OCXPlayer parent;
        
        public AxIVS_OCXPlayerEventMulticaster(AxIVS_OCXPlayer parent) {
            this.parent = parent;
        }
        /// <summary>
        /// The parent is passed as the sender, so handlers see the wrapper control rather than this
        /// sink object.
        /// </summary>
        public virtual void IVS_OCX_Event(int lEventType, string pEventContent) {
            _DIVS_OCXPlayerEvents_IVS_OCX_EventEvent e = new _DIVS_OCXPlayerEvents_IVS_OCX_EventEvent(lEventType, pEventContent);
            this.parent.RaiseOnIVS_OCX_Event(parent, e);
        }
        
        /// <summary>
        /// All seven values go into the args object in the order they arrive; nothing is checked or
        /// converted here.
        /// </summary>
        public virtual void OnOCXInfoButtonClick(uint ulWndID, string strDeviceName, uint ulVideoState, uint ulAudioState, uint ulFPS, uint ulCodeRate, uint ulVideoFomate) {
            _DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEvent e = new _DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEvent(ulWndID, strDeviceName, ulVideoState, ulAudioState, ulFPS, ulCodeRate, ulVideoFomate);
            this.parent.RaiseOnOnOCXInfoButtonClick(parent, e);
        }
        
        public virtual void OnAlarmLinkage(string pAlarmLinkage) {
            _DIVS_OCXPlayerEvents_OnAlarmLinkageEvent e = new _DIVS_OCXPlayerEvents_OnAlarmLinkageEvent(pAlarmLinkage);
            this.parent.RaiseOnOnAlarmLinkage(parent, e);
        }
        
        public virtual void OnAlarmReporter(string pAarmReporter) {
            _DIVS_OCXPlayerEvents_OnAlarmReporterEvent e = new _DIVS_OCXPlayerEvents_OnAlarmReporterEvent(pAarmReporter);
            this.parent.RaiseOnOnAlarmReporter(parent, e);
        }
        
        public virtual void OnKeepAlive(uint ulResult) {
            _DIVS_OCXPlayerEvents_OnKeepAliveEvent e = new _DIVS_OCXPlayerEvents_OnKeepAliveEvent(ulResult);
            this.parent.RaiseOnOnKeepAlive(parent, e);
        }
        
        public virtual void IVS_OCX_OnTVWall(string pTVWallMsg) {
            _DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEvent e = new _DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEvent(pTVWallMsg);
            this.parent.RaiseOnIVS_OCX_OnTVWall(parent, e);
        }
        
        public virtual void IVS_OCX_Windows_Event(int lEventType, string pEventContent) {
            _DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEvent e = new _DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEvent(lEventType, pEventContent);
            this.parent.RaiseOnIVS_OCX_Windows_Event(parent, e);
        }
        
        /// <summary>
        /// As in the other handlers, an exception thrown by a subscriber is not caught here and
        /// leaves this call.
        /// </summary>
        public virtual void OnNetKeyBoard(string pNetKeyBoardMsg) {
            _DIVS_OCXPlayerEvents_OnNetKeyBoardEvent e = new _DIVS_OCXPlayerEvents_OnNetKeyBoardEvent(pNetKeyBoardMsg);
            this.parent.RaiseOnOnNetKeyBoard(parent, e);
        }
    }
}
