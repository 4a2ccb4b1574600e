/*
 * Forwards calls for login, users, roles, playback, sound, talkback, window layout, local
 * configuration, record plans and devices to the ActiveX control held in the shared ocx field.
 * Every method takes the same path: it tests ocx, throws InvalidActiveXStateException naming
 * itself when ocx is null, and otherwise passes its arguments unchanged to the same-named ocx
 * method and returns that result untouched. The class keeps no session, window, handle or
 * configuration state of its own, so any call order the control needs, such as Init before Login
 * or Login before playback, is not checked here. Window identifiers are int in some methods and
 * uint in others, so values moving between them need explicit casts.
 */
namespace AxIVS_OCXPlayer
{
    public partial class AxIVS_OCXPlayer : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Takes no arguments and returns the control's int result as is; the wrapper does not
        /// interpret status codes, so callers judge success from the value themselves.
        /// </summary>
        public virtual int IVS_OCX_BackupUserData()
        {
            // This null test guards every method in the class; without it, a call made before the
            // control interface is attached would fail with a NullReferenceException instead of
            // the AxHost exception that names the method.
            if (this.ocx == null)
            {
                // The exception carries this method's own name and ActiveXInvokeKind.MethodInvoke.
                // When a wrapper is added or renamed, keep the string in step with the method
                // name, or the error will point at the wrong member.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_BackupUserData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_BackupUserData();
            return retVal;
        }

        /// <summary>
        /// Counterpart to IVS_OCX_BackupUserData. The two share no state in this class, so whatever
        /// one saves and the other restores lives inside the control, not in this object.
        /// </summary>
        public virtual int IVS_OCX_RestoreUserData()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_RestoreUserData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_RestoreUserData();
            return retVal;
        }

        /// <summary>
        /// Takes a domain code and a uint role id and returns the control's string unchanged; a
        /// null domain code or an id of 0 goes through with no check here.
        /// </summary>
        public virtual string IVS_OCX_GetRoleInfoByRoleID(string pDomainCode, uint ulRoleID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetRoleInfoByRoleID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetRoleInfoByRoleID(pDomainCode, ulRoleID);
            return retVal;
        }

        /// <summary>
        /// Same shape as IVS_OCX_GetRoleInfoByRoleID but keyed by a user id. Both ids are uint, so
        /// a signed id from elsewhere needs a cast: (uint)5 stays 5, while an unchecked (uint)(-1)
        /// becomes 4294967295.
        /// </summary>
        public virtual string IVS_OCX_GetRoleInfoByUserID(string pDomainCode, uint ulUserID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetRoleInfoByUserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetRoleInfoByUserID(pDomainCode, ulUserID);
            return retVal;
        }

        /// <summary>
        /// Takes only the domain code. The returned string is handed back as is, so any parsing of
        /// its contents happens in the caller.
        /// </summary>
        public virtual string IVS_OCX_GetDefaultRoleAccountRule(string pDomainCode)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetDefaultRoleAccountRule", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetDefaultRoleAccountRule(pDomainCode);
            return retVal;
        }

        /// <summary>
        /// Like IVS_OCX_GetDefaultRoleAccountRule, it is keyed only by domain code and returns a
        /// string the wrapper neither caches nor inspects.
        /// </summary>
        public virtual string IVS_OCX_GetOperationRightGroup(string pDomainCode)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetOperationRightGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetOperationRightGroup(pDomainCode);
            return retVal;
        }

        /// <summary>
        /// The login name and password strings reach the control exactly as given, with no trimming
        /// or validation, and the int result is the only outcome the caller sees.
        /// </summary>
        public virtual int IVS_OCX_CheckPWDByRole(string pDomainCode, uint ulRoleID, string pLoginName, string pPWD)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_CheckPWDByRole", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_CheckPWDByRole(pDomainCode, ulRoleID, pLoginName, pPWD);
            return retVal;
        }

        /// <summary>
        /// Takes the same domain, role and login name as IVS_OCX_CheckPWDByRole minus the password,
        /// but returns a string rather than an int; that string is not checked for null before it
        /// is returned.
        /// </summary>
        public virtual string IVS_OCX_GetAutoCreatePWD(string pDomainCode, uint ulRoleID, string pLoginName)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAutoCreatePWD", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetAutoCreatePWD(pDomainCode, ulRoleID, pLoginName);
            return retVal;
        }

        /// <summary>
        /// The window id is int here, as in the other playback and real-play calls. A value from
        /// IVS_OCX_GetSelectWnd, which returns uint, needs a cast: (int)3u gives 3, while an
        /// unchecked cast of 4294967295u gives -1.
        /// </summary>
        public virtual int IVS_OCX_StartPlatformPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StartPlatformPlayBack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_StartPlatformPlayBack(pCameraCode, pPlaybackParam, lWndID);
            return retVal;
        }

        /// <summary>
        /// Stop, pause and resume each take only the int window id, so they address whatever that
        /// window is playing; this class keeps no record of which windows have playback running.
        /// </summary>
        public virtual int IVS_OCX_StopPlatformPlayBack(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopPlatformPlayBack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_StopPlatformPlayBack(lWndID);
            return retVal;
        }

        /// <summary>
        /// Pause and resume are separate forwards that keep no paused flag, so calling either twice
        /// in a row reaches the control both times.
        /// </summary>
        public virtual int IVS_OCX_PlayBackPause(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_PlayBackPause", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_PlayBackPause(lWndID);
            return retVal;
        }

        /// <summary>
        /// Returns the control's int result unchanged; nothing here checks that the window was
        /// paused first.
        /// </summary>
        public virtual int IVS_OCX_PlayBackResume(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_PlayBackResume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_PlayBackResume(lWndID);
            return retVal;
        }

        /// <summary>
        /// Takes no window id, so it acts on the control as a whole rather than one pane. Neither
        /// this nor IVS_OCX_FullScreenDisplay tracks which display mode is current.
        /// </summary>
        public virtual int IVS_OCX_NormalScreenDisplay()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_NormalScreenDisplay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_NormalScreenDisplay();
            return retVal;
        }

        /// <summary>
        /// Pairs with IVS_OCX_NormalScreenDisplay; the wrapper does not stop repeated calls, so
        /// each one goes to the control.
        /// </summary>
        public virtual int IVS_OCX_FullScreenDisplay()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_FullScreenDisplay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_FullScreenDisplay();
            return retVal;
        }

        /// <summary>
        /// Uses a uint window id, unlike the int ids of the playback calls; a window number from
        /// IVS_OCX_GetFreeWnd, which returns int, needs a cast before it can be passed here.
        /// </summary>
        public virtual int IVS_OCX_SetDeviceName(uint ulWndID, string pDevName)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_SetDeviceName(ulWndID, pDevName);
            return retVal;
        }

        /// <summary>
        /// Returns uint while IVS_OCX_SetVolume returns int, so checks on the sound calls and on
        /// the volume calls must compare against values of the matching type.
        /// </summary>
        public virtual uint IVS_OCX_PlaySound(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_PlaySound", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_PlaySound(lWndID);
            return retVal;
        }

        /// <summary>
        /// Mirrors IVS_OCX_PlaySound with the same int window id and uint result; the wrapper keeps
        /// no flag for whether sound is playing.
        /// </summary>
        public virtual uint IVS_OCX_StopSound(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopSound", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_StopSound(lWndID);
            return retVal;
        }

        /// <summary>
        /// The volume is passed as uint with no range check here, so any limit applies inside the
        /// control; the int result comes back as is.
        /// </summary>
        public virtual int IVS_OCX_SetVolume(int lWndID, uint ulVolumeValue)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_SetVolume(lWndID, ulVolumeValue);
            return retVal;
        }

        /// <summary>
        /// Returns the window's volume as uint, the same type IVS_OCX_SetVolume accepts, so a read
        /// value can be written back without a cast.
        /// </summary>
        public virtual uint IVS_OCX_GetVolume(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_GetVolume(lWndID);
            return retVal;
        }

        /// <summary>
        /// Takes an int status, while IVS_OCX_ShowTitlebar takes a bool. They are separate calls
        /// into the control and this class does not tie them together.
        /// </summary>
        public virtual int IVS_OCX_SetTitlebar(int lShowStatus)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetTitlebar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_SetTitlebar(lShowStatus);
            return retVal;
        }

        /// <summary>
        /// Takes and returns uint, the same type IVS_OCX_GetSelectWnd returns, so a selected window
        /// id can be passed straight back here.
        /// </summary>
        public virtual uint IVS_OCX_SetActiveWnd(uint ulWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetActiveWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_SetActiveWnd(ulWndID);
            return retVal;
        }

        /// <summary>
        /// The uint result feeds IVS_OCX_SetActiveWnd, IVS_OCX_GetCameraByWnd, IVS_OCX_Set3DPTZ and
        /// IVS_OCX_SetDeviceName without a cast, but needs one before any of the int-window calls.
        /// </summary>
        public virtual uint IVS_OCX_GetSelectWnd()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetSelectWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_GetSelectWnd();
            return retVal;
        }

        /// <summary>
        /// Looks up by uint window id and returns the control's string for that window without a
        /// null check.
        /// </summary>
        public virtual string IVS_OCX_GetCameraByWnd(uint ulWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraByWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetCameraByWnd(ulWndID);
            return retVal;
        }

        /// <summary>
        /// Mixes an int window id with two uint values. The button and status numbers go to the
        /// control unmodified, so their meanings are defined there and not here.
        /// </summary>
        public virtual int IVS_OCX_SetToolbarButtonStatus(int lWndID, uint ulToolbarBtn, uint ulButtonStatus)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetToolbarButtonStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_SetToolbarButtonStatus(lWndID, ulToolbarBtn, ulButtonStatus);
            return retVal;
        }

        /// <summary>
        /// The bool is forwarded as is. Unlike IVS_OCX_SetTitlebar, no int encoding is needed.
        /// </summary>
        public virtual int IVS_OCX_ShowTitlebar(bool bShow)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ShowTitlebar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_ShowTitlebar(bShow);
            return retVal;
        }

        /// <summary>
        /// Shows or hides through a bool, while IVS_OCX_SetToolbar takes a uint flag; the two are
        /// independent calls.
        /// </summary>
        public virtual int IVS_OCX_ShowToolbar(bool bShow)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ShowToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_ShowToolbar(bShow);
            return retVal;
        }

        /// <summary>
        /// The start switch is a uint, not a bool, so callers pass a number; this wrapper does not
        /// map true or false onto it.
        /// </summary>
        public virtual uint IVS_OCX_Set3DPTZ(uint ulWndID, uint ulIsStart3D)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_Set3DPTZ", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_Set3DPTZ(ulWndID, ulIsStart3D);
            return retVal;
        }

        /// <summary>
        /// Returns a string, while IVS_OCX_StopVoiceTalkback expects a uint handle. Nothing here
        /// converts one into the other, so getting the uint to pass to the stop call is left to the
        /// caller.
        /// </summary>
        public virtual string IVS_OCX_StartVoiceTalkback(string pTalkParam, string pCameraCode)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StartVoiceTalkback", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_StartVoiceTalkback(pTalkParam, pCameraCode);
            return retVal;
        }

        /// <summary>
        /// Takes only the uint handle, not a camera code, so it relies on the caller keeping the
        /// value tied to the talkback started earlier.
        /// </summary>
        public virtual int IVS_OCX_StopVoiceTalkback(uint ulTalkbackHandle)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopVoiceTalkback", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_StopVoiceTalkback(ulTalkbackHandle);
            return retVal;
        }

        /// <summary>
        /// Takes no window id, unlike IVS_OCX_SetVolume. The uint value goes through without a
        /// range check, and the int result comes back unchanged.
        /// </summary>
        public virtual int IVS_OCX_SetTalkbackVolume(uint ulVolumeValue)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetTalkbackVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_SetTalkbackVolume(ulVolumeValue);
            return retVal;
        }

        /// <summary>
        /// Returns uint, the type IVS_OCX_SetTalkbackVolume accepts, so the value can be restored
        /// later without a cast.
        /// </summary>
        public virtual uint IVS_OCX_GetTalkbackVolume()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetTalkbackVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_GetTalkbackVolume();
            return retVal;
        }

        /// <summary>
        /// Sets the alias for one camera code and returns uint; this class stores no alias, so the
        /// getters below always go back to the control.
        /// </summary>
        public virtual uint IVS_OCX_SetCameraAlias(string pCameraCode, string pAlias)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetCameraAlias", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_SetCameraAlias(pCameraCode, pAlias);
            return retVal;
        }

        /// <summary>
        /// Returns the control's string for one camera code; a code with no alias is handled
        /// entirely by the control.
        /// </summary>
        public virtual string IVS_OCX_GetCameraAlias(string pCameraCode)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraAlias", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetCameraAlias(pCameraCode);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments and returns everything the control reports as one string, which the
        /// caller has to split itself.
        /// </summary>
        public virtual string IVS_OCX_GetAllCameraAlias()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAllCameraAlias", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetAllCameraAlias();
            return retVal;
        }

        /// <summary>
        /// Arguments come in the order media parameters, camera code, then window, whereas
        /// IVS_OCX_StartPlatformPlayBack puts the camera code first. Swapping the two strings still
        /// compiles but sends the wrong values.
        /// </summary>
        public virtual int IVS_OCX_StartRealPlay(string pMediaPara, string pCameraCode, int lWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StartRealPlay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_StartRealPlay(pMediaPara, pCameraCode, lWndID);
            return retVal;
        }

        /// <summary>
        /// Stops one window by int id. IVS_OCX_StopAllRealPlay takes no id and returns uint instead
        /// of int, so the two results need different checks.
        /// </summary>
        public virtual int IVS_OCX_StopRealPlay(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopRealPlay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_StopRealPlay(lWndID);
            return retVal;
        }

        /// <summary>
        /// Returns an int window id, so it can go straight into IVS_OCX_StartRealPlay or
        /// IVS_OCX_StopRealPlay without a cast.
        /// </summary>
        public virtual int IVS_OCX_GetMouseWnd()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetMouseWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_GetMouseWnd();
            return retVal;
        }

        /// <summary>
        /// The int result can be passed directly as the lWndID of IVS_OCX_StartRealPlay, but needs
        /// a cast for uint-window calls such as IVS_OCX_SetDeviceName.
        /// </summary>
        public virtual int IVS_OCX_GetFreeWnd()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetFreeWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_GetFreeWnd();
            return retVal;
        }

        /// <summary>
        /// No field in this class changes on Init; the int result is the only sign of whether it
        /// succeeded.
        /// </summary>
        public virtual int IVS_OCX_Init()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_Init();
            return retVal;
        }

        /// <summary>
        /// Leaves ocx as it is, so calls made after Cleanup still pass the null test and reach the
        /// control rather than throwing here.
        /// </summary>
        public virtual int IVS_OCX_Cleanup()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_Cleanup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_Cleanup();
            return retVal;
        }

        /// <summary>
        /// Returns the version as a single int from the control; the wrapper does not split it into
        /// parts.
        /// </summary>
        public virtual int IVS_OCX_GetVersion()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_GetVersion();
            return retVal;
        }

        /// <summary>
        /// Unlike IVS_OCX_StopRealPlay, it takes no window and returns uint, so its result is
        /// compared against uint values.
        /// </summary>
        public virtual uint IVS_OCX_StopAllRealPlay()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopAllRealPlay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_StopAllRealPlay();
            return retVal;
        }

        /// <summary>
        /// The window count is uint. A signed value from elsewhere must be cast first, and an
        /// unchecked (uint)(-1) becomes 4294967295 before it reaches the control.
        /// </summary>
        public virtual int IVS_OCX_SetWndLayout(uint lWindowsNum)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetWndLayout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_SetWndLayout(lWindowsNum);
            return retVal;
        }

        /// <summary>
        /// The colour travels as one uint with no conversion from a .NET Color, so callers build
        /// the number themselves.
        /// </summary>
        public virtual uint IVS_OCX_SetColor(uint ulColor)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_SetColor(ulColor);
            return retVal;
        }

        /// <summary>
        /// The port is a string, not a number, and the client type is a uint. All five values reach
        /// the control unchanged, and the returned string is passed back without a check; no
        /// logged-in state is recorded here.
        /// </summary>
        public virtual string IVS_OCX_Login(string pUserName, string pPWD, string pServerIP, string pPort, uint ulClientType)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_Login(pUserName, pPWD, pServerIP, pPort, ulClientType);
            return retVal;
        }

        /// <summary>
        /// Takes a uint flag value, unlike the bool of IVS_OCX_ShowToolbar; the flag's bits go to
        /// the control as given.
        /// </summary>
        public virtual int IVS_OCX_SetToolbar(uint ulToolbarFlag)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_SetToolbar(ulToolbarFlag);
            return retVal;
        }

        /// <summary>
        /// Sends the request XML string as is, with no parsing or schema check, and returns the
        /// control's string reply.
        /// </summary>
        public virtual string IVS_OCX_AddUser(string pReqXml)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_AddUser(pReqXml);
            return retVal;
        }

        /// <summary>
        /// Identifies the user by domain code and uint id, the same pair IVS_OCX_GetUserInfo uses,
        /// and returns an int result.
        /// </summary>
        public virtual int IVS_OCX_DeleteUser(string pDomainCode, uint ulUserID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_DeleteUser(pDomainCode, ulUserID);
            return retVal;
        }

        /// <summary>
        /// The query string goes through unchanged; paging or filtering inside it is built by the
        /// caller.
        /// </summary>
        public virtual string IVS_OCX_GetUserList(string pUnifiedQuery)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetUserList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetUserList(pUnifiedQuery);
            return retVal;
        }

        /// <summary>
        /// Takes no session argument, since no session value from IVS_OCX_Login is kept in this
        /// class; the int result is returned as is.
        /// </summary>
        public virtual int IVS_OCX_Logout()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_Logout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_Logout();
            return retVal;
        }

        /// <summary>
        /// Each local-config setter here takes one string and returns uint, and each getter returns
        /// a string. No copy is kept, so a value read back comes from the control, not from this
        /// object.
        /// </summary>
        public virtual uint IVS_OCX_SetLocalAlarmConfig(string pAlarmParm)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetLocalAlarmConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_SetLocalAlarmConfig(pAlarmParm);
            return retVal;
        }

        public virtual string IVS_OCX_GetLocalAlarmConfig()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetLocalAlarmConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetLocalAlarmConfig();
            return retVal;
        }

        /// <summary>
        /// Same setter shape as IVS_OCX_SetLocalAlarmConfig: one string in, a uint status out.
        /// </summary>
        public virtual uint IVS_OCX_SetLocalRecordConfig(string pRecordParm)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetLocalRecordConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_SetLocalRecordConfig(pRecordParm);
            return retVal;
        }

        public virtual string IVS_OCX_GetLocalRecordConfig()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetLocalRecordConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetLocalRecordConfig();
            return retVal;
        }

        /// <summary>
        /// Forwards the capture settings string unchanged; IVS_OCX_GetLocalCaptureConfig reads them
        /// back as a string.
        /// </summary>
        public virtual uint IVS_OCX_SetLocalCaptureConfig(string pCaptureParm)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetLocalCaptureConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_SetLocalCaptureConfig(pCaptureParm);
            return retVal;
        }

        public virtual string IVS_OCX_GetLocalCaptureConfig()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetLocalCaptureConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetLocalCaptureConfig();
            return retVal;
        }

        /// <summary>
        /// The network settings string goes through as given; its format is not checked here.
        /// </summary>
        public virtual uint IVS_OCX_SetLocalNetWorkConfig(string pNetWorkParm)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetLocalNetWorkConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_SetLocalNetWorkConfig(pNetWorkParm);
            return retVal;
        }

        public virtual string IVS_OCX_GetLocalNetWorkConfig()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetLocalNetWorkConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetLocalNetWorkConfig();
            return retVal;
        }

        /// <summary>
        /// Follows the same one-string-in, uint-out pattern as the other local-config setters.
        /// </summary>
        public virtual uint IVS_OCX_SetLocalPTZConfig(string pPTZParm)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetLocalPTZConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_SetLocalPTZConfig(pPTZParm);
            return retVal;
        }

        public virtual string IVS_OCX_GetLocalPTZConfig()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetLocalPTZConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetLocalPTZConfig();
            return retVal;
        }

        /// <summary>
        /// Unlike the other local-config setters, it takes a camera code plus a uint mode instead
        /// of one string, and IVS_OCX_GetLocalCameraLinkConfig returns a uint rather than a string.
        /// </summary>
        public virtual uint IVS_OCX_SetLocalCameraLinkConfig(string pCameraCode, uint ulLinkMode)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetLocalCameraLinkConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_SetLocalCameraLinkConfig(pCameraCode, ulLinkMode);
            return retVal;
        }

        public virtual uint IVS_OCX_GetLocalCameraLinkConfig(string pCameraCode)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetLocalCameraLinkConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_GetLocalCameraLinkConfig(pCameraCode);
            return retVal;
        }

        /// <summary>
        /// Removes by camera code only and returns uint; nothing in this class needs updating
        /// afterwards because nothing was cached.
        /// </summary>
        public virtual uint IVS_OCX_DelLocalCameraLinkConfig(string pCameraCode)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DelLocalCameraLinkConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.IVS_OCX_DelLocalCameraLinkConfig(pCameraCode);
            return retVal;
        }

        /// <summary>
        /// Returns the control's string for the user without a null check; the domain and id pair
        /// matches IVS_OCX_DeleteUser.
        /// </summary>
        public virtual string IVS_OCX_GetUserInfo(string pDomainCode, uint ulUserID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetUserInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetUserInfo(pDomainCode, ulUserID);
            return retVal;
        }

        /// <summary>
        /// Takes no domain or user id, unlike IVS_OCX_ResetPWD, so it targets whichever account the
        /// control treats as current; both password strings pass through unchanged.
        /// </summary>
        public virtual int IVS_OCX_ChangePWD(string pOldPWD, string pNewPWD)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ChangePWD", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_ChangePWD(pOldPWD, pNewPWD);
            return retVal;
        }

        /// <summary>
        /// Names the target user by domain code and uint id and sends the new password string
        /// exactly as given.
        /// </summary>
        public virtual int IVS_OCX_ResetPWD(string pDomainCode, uint ulUserID, string pNewPWD)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ResetPWD", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IVS_OCX_ResetPWD(pDomainCode, ulUserID, pNewPWD);
            return retVal;
        }

        /// <summary>
        /// Request XML in, response string out, with no caching, so each call goes back to the
        /// control.
        /// </summary>
        public virtual string IVS_OCX_GetUserGroupList(string pReqXml)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetUserGroupList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetUserGroupList(pReqXml);
            return retVal;
        }

        /// <summary>
        /// Like the other record-plan calls, it returns the control's string reply unchanged, so
        /// success or failure has to be read from that string.
        /// </summary>
        public virtual string IVS_OCX_ModifyBatchRecordPlan(string pReqXml)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyBatchRecordPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_ModifyBatchRecordPlan(pReqXml);
            return retVal;
        }

        /// <summary>
        /// Takes one plan string and returns a string, while IVS_OCX_ModifyBatchRecordPlan takes a
        /// request XML; both are forwarded without inspection.
        /// </summary>
        public virtual string IVS_OCX_ModifyRecordPlan(string pRecordPlan)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyRecordPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_ModifyRecordPlan(pRecordPlan);
            return retVal;
        }

        /// <summary>
        /// The delete request is a string rather than an id, so the caller builds it; the reply
        /// string is returned as is.
        /// </summary>
        public virtual string IVS_OCX_DeleteRecordPlan(string pDelRecPlanXML)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteRecordPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_DeleteRecordPlan(pDelRecPlanXML);
            return retVal;
        }

        /// <summary>
        /// Returns the plans as one string; the request and the reply are both passed through
        /// without parsing.
        /// </summary>
        public virtual string IVS_OCX_GetRecordPlan(string pRecordPlanListReq)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_GetRecordPlan(pRecordPlanListReq);
            return retVal;
        }

        /// <summary>
        /// Sends the device request string unchanged and returns the control's string reply without
        /// a null check.
        /// </summary>
        public virtual string IVS_OCX_AddDevice(string pReqDev)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_AddDevice(pReqDev);
            return retVal;
        }

        /// <summary>
        /// Passes the uint device type and the query XML in that order; the returned list string is
        /// handed back untouched.
        /// </summary>
        public virtual string IVS_OCX_QueryDeviceList(uint ulDeviceType, string pQueryXml)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_QueryDeviceList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.IVS_OCX_QueryDeviceList(ulDeviceType, pQueryXml);
            return retVal;
        }
    }
}
