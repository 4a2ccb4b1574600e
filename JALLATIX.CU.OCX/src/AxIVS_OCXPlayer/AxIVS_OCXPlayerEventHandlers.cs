/*
 * Declares the handler delegate types for eight player events, such as keep-alive, alarm, network
 * keyboard and video wall. Each delegate returns nothing and takes a sender plus an event object
 * whose type name matches its own, so each handler signature is bound to exactly one event.
 */
namespace AxIVS_OCXPlayer {
    using System.Windows.Forms;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Handlers receive the event's data only through e; sender is typed as object, so a handler
    /// must cast it before using it.
    /// </summary>
    public delegate void _DIVS_OCXPlayerEvents_IVS_OCX_EventEventHandler(
                object sender, 
                _DIVS_OCXPlayerEvents_IVS_OCX_EventEvent e);

    public delegate void _DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEventHandler(
                object sender, 
                _DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEvent e);

    public delegate void _DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEventHandler(
                object sender, 
                _DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEvent e);

    public delegate void _DIVS_OCXPlayerEvents_OnAlarmLinkageEventHandler(
                object sender,
                _DIVS_OCXPlayerEvents_OnAlarmLinkageEvent e);

    public delegate void _DIVS_OCXPlayerEvents_OnAlarmReporterEventHandler(
                object sender,
                _DIVS_OCXPlayerEvents_OnAlarmReporterEvent e);

    public delegate void _DIVS_OCXPlayerEvents_OnKeepAliveEventHandler(
                object sender, 
                _DIVS_OCXPlayerEvents_OnKeepAliveEvent e);

    public delegate void _DIVS_OCXPlayerEvents_OnNetKeyBoardEventHandler(
                object sender, 
                _DIVS_OCXPlayerEvents_OnNetKeyBoardEvent e);

    public delegate void _DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEventHandler(
                object sender,
                _DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEvent e);
}
