/*
 * Exposes the ActiveX player's user, user-group, role, keyword, alarm-level, record-space,
 * help-info, operation-log and user-device calls to managed code, and relays the control's COM
 * events. AttachInterfaces stores the control's interface in ocx. Every wrapper method checks that
 * field. If it is null, the method throws InvalidActiveXStateException naming itself; otherwise it
 * forwards its arguments and returns the control's result unchanged. CreateSink connects an event
 * multicaster to the control's event interface, and DetachSink disconnects it. The RaiseOn methods
 * pass an event and its argument object, one of the classes at the end of the file, to the
 * matching .NET event.
 */
namespace AxIVS_OCXPlayer
{
    using System;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    public partial class AxIVS_OCXPlayer : AxHost
    {
    
        /// <summary>
        /// Forwards pReqXml as is. The int result comes straight from the control, and this wrapper
        /// does not translate any codes.
        /// </summary>
        public virtual int IVS_OCX_ModifyUser(string pReqXml)
        {
            // ocx stays null until AttachInterfaces succeeds. A call before then ends here with
            // this exception rather than with a NullReferenceException on the next line.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_ModifyUser(pReqXml);
            return retVal;
        }
        
        /// <summary>
        /// Unlike most wrappers here, this returns a uint, passed through unchanged from the
        /// control. The camera code and keyword are forwarded exactly as given.
        /// </summary>
        public virtual uint IVS_OCX_AddKeyword(string pCameraCode, string pDeviceKeyWord)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddKeyword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_AddKeyword(pCameraCode, pDeviceKeyWord);
            return retVal;
        }
        
        /// <summary>
        /// Takes only the camera code; no keyword is needed to remove one. Returns the control's
        /// uint result.
        /// </summary>
        public virtual uint IVS_OCX_DelKeyword(string pCameraCode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DelKeyword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_DelKeyword(pCameraCode);
            return retVal;
        }
        
        /// <summary>
        /// Takes no arguments. The string returned is whatever the control produces, because no
        /// check is made on it here.
        /// </summary>
        public virtual string IVS_OCX_GetKeyword()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetKeyword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetKeyword();
            return retVal;
        }

        /// <summary>
        /// 添加用户组
        /// </summary>
        /// <param name="pUserGroup">用户组信息</param>
        /// <returns>用户组信息</returns>
        public virtual string IVS_OCX_AddUserGroup(string pUserGroup)
        {
            // The exception carries this method's name, so a failure raised from this guard can be
            // told apart from the same guard in the other wrappers.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddUserGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_AddUserGroup(pUserGroup);
            return retVal;
        }
        
        /// <summary>
        /// The group is identified by domain code plus numeric ID, and both go to the control
        /// unchanged.
        /// </summary>
        public virtual int IVS_OCX_DeleteUserGroup(string pDomainCode, uint ulUserGroupID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteUserGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_DeleteUserGroup(pDomainCode, ulUserGroupID);
            return retVal;
        }
        
        /// <summary>
        /// Takes a single group-description string, like AddUserGroup, but returns an int status
        /// where AddUserGroup returns a string.
        /// </summary>
        public virtual int IVS_OCX_ModifyUserGroup(string pUserGroup)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyUserGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_ModifyUserGroup(pUserGroup);
            return retVal;
        }

        /// <summary>
        /// 移动用户组
        /// </summary>
        /// <param name="pUserGroup">用户组信息（用户组Id、用户组父ID、域编码、用户组名）</param>
        /// <returns>0表示成功，非0表示失败</returns>
        public virtual int IVS_OCX_MoveUserGroup(string pUserGroup)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_MoveUserGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The whole move request travels in the one string; no field in it is split out or
            // checked here.
            int retVal = this.ocx.IVS_OCX_MoveUserGroup(pUserGroup);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's string reply, whereas ModifyRole and DeleteRole return an int.
        /// </summary>
        public virtual string IVS_OCX_AddRole(string pRoleInfo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddRole", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_AddRole(pRoleInfo);
            return retVal;
        }
        
        /// <summary>
        /// Mirrors DeleteUserGroup: the role is identified by domain code and numeric role ID.
        /// </summary>
        public virtual int IVS_OCX_DeleteRole(string pDomainCode, uint ulRoleID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteRole", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_DeleteRole(pDomainCode, ulRoleID);
            return retVal;
        }
        
        public virtual int IVS_OCX_ModifyRole(string pRoleInfo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyRole", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_ModifyRole(pRoleInfo);
            return retVal;
        }
        
        /// <summary>
        /// The list is scoped by domain code and comes back as the control's string, untouched.
        /// </summary>
        public virtual string IVS_OCX_GetRoleList(string pDomainCode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetRoleList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetRoleList(pDomainCode);
            return retVal;
        }
        
        /// <summary>
        /// pUnifiedQuery is passed through unchanged. GetOperationLog takes a parameter with the
        /// same name and forwards it the same way.
        /// </summary>
        public virtual string IVS_OCX_GetOnlineUser(string pUnifiedQuery)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetOnlineUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetOnlineUser(pUnifiedQuery);
            return retVal;
        }
        
        /// <summary>
        /// Adding an alarm level returns a string, while ModifyAlarmLevel and DeleteAlarmLevel
        /// return an int, so callers must handle both result shapes.
        /// </summary>
        public virtual string IVS_OCX_AddAlarmLevel(string pAlarmLevel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddAlarmLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_AddAlarmLevel(pAlarmLevel);
            return retVal;
        }
        
        public virtual int IVS_OCX_ModifyAlarmLevel(string pAlarmLevel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyAlarmLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_ModifyAlarmLevel(pAlarmLevel);
            return retVal;
        }
        
        /// <summary>
        /// The level is identified only by a numeric ID, with no domain code, unlike DeleteRole and
        /// DeleteUserGroup.
        /// </summary>
        public virtual int IVS_OCX_DeleteAlarmLevel(uint ulAlarmLevelID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteAlarmLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_DeleteAlarmLevel(ulAlarmLevelID);
            return retVal;
        }
        
        /// <summary>
        /// Each of the four record-space methods takes one string and returns an int. Set, Delete,
        /// Modify and Get differ only in which control method they reach.
        /// </summary>
        public virtual int IVS_OCX_SetRecordSpace(string pRecordSpace)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetRecordSpace", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_SetRecordSpace(pRecordSpace);
            return retVal;
        }
        
        public virtual int IVS_OCX_DeleteRecordSpace(string pRecordSpace)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteRecordSpace", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_DeleteRecordSpace(pRecordSpace);
            return retVal;
        }
        
        public virtual int IVS_OCX_ModifyRecordSpace(string pRecordSpace)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyRecordSpace", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_ModifyRecordSpace(pRecordSpace);
            return retVal;
        }
        
        /// <summary>
        /// Returns only the control's int. pRecordSpace is a string passed by value, so no data
        /// comes back to the caller through it.
        /// </summary>
        public virtual int IVS_OCX_GetRecordSpace(string pRecordSpace)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordSpace", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_GetRecordSpace(pRecordSpace);
            return retVal;
        }
        
        /// <summary>
        /// Adding and modifying help info both take the same helpInfo string and return an int from
        /// the control.
        /// </summary>
        public virtual int IVS_OCX_AddHelpInfo(string helpInfo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddHelpInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_AddHelpInfo(helpInfo);
            return retVal;
        }
        
        public virtual int IVS_OCX_ModifyHelpInfo(string helpInfo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyHelpInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_ModifyHelpInfo(helpInfo);
            return retVal;
        }
        
        /// <summary>
        /// Returns the log as the control's string for the given query, with nothing parsed here.
        /// </summary>
        public virtual string IVS_OCX_GetOperationLog(string pUnifiedQuery)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetOperationLog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetOperationLog(pUnifiedQuery);
            return retVal;
        }
        /// <summary>
        /// 设置用户绑定设备列表
        /// </summary>
        /// <param name="pReqXml">数据源Xml</param>
        /// <returns>设置结果。0为成功，非0为失败</returns>
        public virtual int IVS_OCX_SetUserDeviceList(string pReqXml)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetUserDeviceList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_SetUserDeviceList(pReqXml);
            return retVal;
        }

        /// <summary>
        /// Builds the multicaster around this host and registers it with the control's connection
        /// point for _DIVS_OCXPlayerEvents. The returned cookie is kept so that DetachSink can
        /// later undo the connection.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure here is swallowed, for example when the control refuses the connection
            // point. The host then keeps working but raises none of its events.
            try
            {
                this.eventMulticaster = new AxIVS_OCXPlayerEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IVS_OCXPlayer._DIVS_OCXPlayerEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Exceptions are swallowed, including the case where cookie was never assigned because
        /// CreateSink failed, so teardown does not throw from here.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // The cast binds ocx to the control's dispatch interface. If it throws, the
                // exception is swallowed and ocx is not assigned, so the wrapper methods throw
                // InvalidActiveXStateException while ocx is still null.
                this.ocx = ((IVS_OCXPlayer._DIVS_OCXPlayer)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// The null test skips the call when no handler is subscribed; sender and e are passed on
        /// unchanged.
        /// </summary>
        internal void RaiseOnIVS_OCX_Event(object sender, _DIVS_OCXPlayerEvents_IVS_OCX_EventEvent e)
        {
            if ((this.IVS_OCX_Event != null))
            {
                this.IVS_OCX_Event(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnIVS_OCX_Event, carrying the seven values of the info-button
        /// event.
        /// </summary>
        internal void RaiseOnOnOCXInfoButtonClick(object sender, _DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEvent e)
        {
            if ((this.OnOCXInfoButtonClick != null))
            {
                this.OnOCXInfoButtonClick(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the alarm-linkage string event only when OnAlarmLinkage has a subscriber.
        /// </summary>
        internal void RaiseOnOnAlarmLinkage(object sender, _DIVS_OCXPlayerEvents_OnAlarmLinkageEvent e)
        {
            if ((this.OnAlarmLinkage != null))
            {
                this.OnAlarmLinkage(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the alarm-reporter event only when OnAlarmReporter has a subscriber.
        /// </summary>
        internal void RaiseOnOnAlarmReporter(object sender, _DIVS_OCXPlayerEvents_OnAlarmReporterEvent e)
        {
            if ((this.OnAlarmReporter != null))
            {
                this.OnAlarmReporter(sender, e);
            }
        }
        
        /// <summary>
        /// Keep-alive results reach handlers only if OnKeepAlive has a subscriber when the event
        /// arrives; otherwise they are dropped here.
        /// </summary>
        internal void RaiseOnOnKeepAlive(object sender, _DIVS_OCXPlayerEvents_OnKeepAliveEvent e)
        {
            if ((this.OnKeepAlive != null))
            {
                this.OnKeepAlive(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards TV-wall messages only when IVS_OCX_OnTVWall has a subscriber.
        /// </summary>
        internal void RaiseOnIVS_OCX_OnTVWall(object sender, _DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEvent e)
        {
            if ((this.IVS_OCX_OnTVWall != null))
            {
                this.IVS_OCX_OnTVWall(sender, e);
            }
        }
        
        /// <summary>
        /// Kept separate from RaiseOnIVS_OCX_Event even though the argument shape is the same, so
        /// each .NET event receives only its own notifications.
        /// </summary>
        internal void RaiseOnIVS_OCX_Windows_Event(object sender, _DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEvent e)
        {
            if ((this.IVS_OCX_Windows_Event != null))
            {
                this.IVS_OCX_Windows_Event(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards net-keyboard messages only when OnNetKeyBoard has a subscriber.
        /// </summary>
        internal void RaiseOnOnNetKeyBoard(object sender, _DIVS_OCXPlayerEvents_OnNetKeyBoardEvent e)
        {
            if ((this.OnNetKeyBoard != null))
            {
                this.OnNetKeyBoard(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Carries an event type code and a content string as public, mutable fields. Both are set once
    /// in the constructor, and neither is validated.
    /// </summary>
    public class _DIVS_OCXPlayerEvents_IVS_OCX_EventEvent
    {
        
        public int lEventType;
        
        public string pEventContent;
        
        public _DIVS_OCXPlayerEvents_IVS_OCX_EventEvent(int lEventType, string pEventContent)
        {
            this.lEventType = lEventType;
            this.pEventContent = pEventContent;
        }
    }
    
    /// <summary>
    /// Holds seven values passed with an info-button click, copied field by field from the
    /// constructor's arguments in the same order.
    /// </summary>
    public class _DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEvent
    {
        
        public uint ulWndID;
        
        public string strDeviceName;
        
        public uint ulVideoState;
        
        public uint ulAudioState;
        
        public uint ulFPS;
        
        public uint ulCodeRate;
        
        public uint ulVideoFomate;
        
        public _DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEvent(uint ulWndID, string strDeviceName, uint ulVideoState, uint ulAudioState, uint ulFPS, uint ulCodeRate, uint ulVideoFomate)
        {
            this.ulWndID = ulWndID;
            this.strDeviceName = strDeviceName;
            this.ulVideoState = ulVideoState;
            this.ulAudioState = ulAudioState;
            this.ulFPS = ulFPS;
            this.ulCodeRate = ulCodeRate;
            this.ulVideoFomate = ulVideoFomate;
        }
    }
    
    /// <summary>
    /// Wraps the single alarm-linkage string passed with the event.
    /// </summary>
    public class _DIVS_OCXPlayerEvents_OnAlarmLinkageEvent
    {
        
        public string pAlarmLinkage;
        
        public _DIVS_OCXPlayerEvents_OnAlarmLinkageEvent(string pAlarmLinkage)
        {
            this.pAlarmLinkage = pAlarmLinkage;
        }
    }
    
    /// <summary>
    /// Wraps the single string passed with the alarm-reporter event, stored under the field name
    /// pAarmReporter.
    /// </summary>
    public class _DIVS_OCXPlayerEvents_OnAlarmReporterEvent
    {
        
        public string pAarmReporter;
        
        public _DIVS_OCXPlayerEvents_OnAlarmReporterEvent(string pAarmReporter)
        {
            this.pAarmReporter = pAarmReporter;
        }
    }
    
    /// <summary>
    /// Holds only the numeric result passed with the keep-alive event.
    /// </summary>
    public class _DIVS_OCXPlayerEvents_OnKeepAliveEvent
    {
        
        public uint ulResult;
        
        public _DIVS_OCXPlayerEvents_OnKeepAliveEvent(uint ulResult)
        {
            this.ulResult = ulResult;
        }
    }
    
    /// <summary>
    /// Wraps the single TV-wall message string.
    /// </summary>
    public class _DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEvent
    {
        
        public string pTVWallMsg;
        
        public _DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEvent(string pTVWallMsg)
        {
            this.pTVWallMsg = pTVWallMsg;
        }
    }
    
    /// <summary>
    /// Has the same shape as _DIVS_OCXPlayerEvents_IVS_OCX_EventEvent, but is a separate type, so a
    /// handler for one event does not accept the other's argument.
    /// </summary>
    public class _DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEvent
    {
        
        public int lEventType;
        
        public string pEventContent;
        
        public _DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEvent(int lEventType, string pEventContent)
        {
            this.lEventType = lEventType;
            this.pEventContent = pEventContent;
        }
    }
    
    /// <summary>
    /// Wraps the single net-keyboard message string.
    /// </summary>
    public class _DIVS_OCXPlayerEvents_OnNetKeyBoardEvent
    {
        
        public string pNetKeyBoardMsg;
        
        public _DIVS_OCXPlayerEvents_OnNetKeyBoardEvent(string pNetKeyBoardMsg)
        {
            this.pNetKeyBoardMsg = pNetKeyBoardMsg;
        }
    }
}
