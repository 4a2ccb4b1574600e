/*
 * Forwards each call on this ActiveX host to the member of the same name on ocx, for TV walls,
 * drawn graphics, scenarios, turn inspection, bookmarks, PTZ presets, cruise tracks, camera
 * switches and device or user lists. Every method first checks that ocx is not null. If it is
 * null, the method throws AxHost.InvalidActiveXStateException with its own name and
 * ActiveXInvokeKind.MethodInvoke. Otherwise it passes its arguments through in the same order and
 * returns the int or string result unchanged. No method validates, converts, caches or catches
 * anything, so the only shared state is ocx, and it must be set before any of these methods is
 * called.
 */
namespace AxIVS_OCXPlayer
{
    public partial class AxIVS_OCXPlayer : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Returns whatever string ocx.IVS_OCX_AddTVWall produces for pTVWall. Nothing here parses
        /// or checks pTVWall, so a null or empty value is handed to ocx exactly as given, and ocx
        /// alone decides what the returned string means.
        /// </summary>
        public virtual string IVS_OCX_AddTVWall(string pTVWall) {
            // The null check runs before any use of ocx, so a call made while ocx is null fails
            // with InvalidActiveXStateException rather than a NullReferenceException. The first
            // argument is a literal copy of the method name, and a rename would not update it. The
            // same guard opens every method below.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddTVWall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is stored and returned without being inspected. No return value is turned
            // into an exception here, and any exception thrown inside the ocx call reaches the
            // caller directly, because nothing catches it.
            string retVal = ocx.IVS_OCX_AddTVWall(pTVWall);
            return retVal;
        }
                
        /// <summary>
        /// Has the same shape as IVS_OCX_AddTVWall but returns an int. That int passes through
        /// unchanged, so its meaning comes from ocx, and this wrapper never throws because of any
        /// particular value.
        /// </summary>
        public virtual int IVS_OCX_ModifyTVWallInfo(string pTVWall) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyTVWallInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_ModifyTVWallInfo(pTVWall);
            return retVal;
        }
                
        /// <summary>
        /// Takes a string named pTVWall, as the info update does, but forwards it to a different
        /// ocx member. The two wrappers are independent: calling one neither calls nor requires the
        /// other.
        /// </summary>
        public virtual int IVS_OCX_ModifyTVWallLayout(string pTVWall) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyTVWallLayout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_ModifyTVWallLayout(pTVWall);
            return retVal;
        }
                
        /// <summary>
        /// Names its target with a uint rather than a string. Values therefore range from 0 to
        /// 4294967295, negative IDs cannot be expressed, and 0 is forwarded like any other value.
        /// </summary>
        public virtual int IVS_OCX_DeleteTVWall(uint ulTVWallID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteTVWall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_DeleteTVWall(ulTVWallID);
            return retVal;
        }
                
        /// <summary>
        /// Takes no arguments and returns the string from the ocx call. The call is synchronous, so
        /// this method does not return until ocx does, however long that takes.
        /// </summary>
        public virtual string IVS_OCX_PopupFloderDialog() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_PopupFloderDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_PopupFloderDialog();
            return retVal;
        }
                
        /// <summary>
        /// Forwards four arguments in the order ulTVWallID, pCameraCode, pRealplayParam, ulWndID,
        /// matched to the ocx member by position. Because both ends are uints, swapping ulTVWallID
        /// and ulWndID still compiles and silently sends the wrong values.
        /// </summary>
        public virtual int IVS_OCX_StartRealPlayTVWall(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StartRealPlayTVWall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_StartRealPlayTVWall(ulTVWallID, pCameraCode, pRealplayParam, ulWndID);
            return retVal;
        }
                
        /// <summary>
        /// Takes the same ulTVWallID and ulWndID as IVS_OCX_StartRealPlayTVWall but keeps no record
        /// of earlier starts. A stop without a matching start, or a second stop for the same
        /// window, is forwarded like any other call.
        /// </summary>
        public virtual int IVS_OCX_StopRealPlayTVWall(uint ulTVWallID, uint ulWndID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopRealPlayTVWall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_StopRealPlayTVWall(ulTVWallID, ulWndID);
            return retVal;
        }
                
        /// <summary>
        /// Has the same layout as IVS_OCX_StartRealPlayTVWall, with pPlaybackParam in third place
        /// and the two uints at the ends. The int from ocx is returned unchanged.
        /// </summary>
        public virtual int IVS_OCX_StartPlatformPlayBackTVWall(uint ulTVWallID, string pCameraCode, string pPlaybackParam, uint ulWndID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StartPlatformPlayBackTVWall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_StartPlatformPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID);
            return retVal;
        }
                
        /// <summary>
        /// Like IVS_OCX_StopRealPlayTVWall, passes only the wall and window IDs. It shares no state
        /// with the playback start call apart from whatever ocx itself keeps.
        /// </summary>
        public virtual int IVS_OCX_StopPlatformPlayBackTVWall(uint ulTVWallID, uint ulWndID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopPlatformPlayBackTVWall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_StopPlatformPlayBackTVWall(ulTVWallID, ulWndID);
            return retVal;
        }
                
        /// <summary>
        /// ulFromIndex and ulToIndex are not range-checked, so a call such as (type, 10, 5), with
        /// the first index above the second, reaches ocx as given. The returned string is neither
        /// split nor counted here.
        /// </summary>
        public virtual string IVS_OCX_GetDeviceList(uint ulDeviceType, uint ulFromIndex, uint ulToIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetDeviceList(ulDeviceType, ulFromIndex, ulToIndex);
            return retVal;
        }
                
        /// <summary>
        /// ulIsUserOnline is a uint, not a bool, so any value from 0 upward is forwarded. The two
        /// code strings come first and the two indexes last, each in the position the ocx member
        /// expects.
        /// </summary>
        public virtual string IVS_OCX_GetDeviceUserList(string pDomainCode, string pDevCode, uint ulIsUserOnline, uint ulFromIndex, uint ulToIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceUserList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetDeviceUserList(pDomainCode, pDevCode, ulIsUserOnline, ulFromIndex, ulToIndex);
            return retVal;
        }
                
        /// <summary>
        /// Sends pScenarioXml to ocx without loading or checking it as XML. A malformed string is
        /// handled only inside ocx, and the outcome comes back only through the returned int or an
        /// exception.
        /// </summary>
        public virtual int IVS_OCX_SetTVWallTempScenario(string pScenarioXml) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetTVWallTempScenario", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SetTVWallTempScenario(pScenarioXml);
            return retVal;
        }
                
        /// <summary>
        /// pScenarioID is a uint in this method, while IVS_OCX_DelScenarioFavorite and
        /// IVS_OCX_GetScenarioFavorite take a string pScenarioID. Any conversion between the two
        /// kinds is left to the caller.
        /// </summary>
        public virtual string IVS_OCX_GetTVWallTempScenario(uint pScenarioID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetTVWallTempScenario", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetTVWallTempScenario(pScenarioID);
            return retVal;
        }
                
        /// <summary>
        /// Returns the ocx string for ulTVWallID without storing it, so every call reaches ocx
        /// again instead of reusing an earlier answer.
        /// </summary>
        public virtual string IVS_OCX_GetTVWallByID(uint ulTVWallID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetTVWallByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetTVWallByID(ulTVWallID);
            return retVal;
        }
                
        /// <summary>
        /// Forwards ulWindowID and ulGraphicGroup and returns the int from ocx.
        /// IVS_OCX_SelectGraphicByGroup, IVS_OCX_GetGraphicsByGroup and
        /// IVS_OCX_DeleteGraphicsByGroup take the same pair, and none of them checks that the
        /// window or group exists.
        /// </summary>
        public virtual int IVS_OCX_StopDrawGraphics(uint ulWindowID, uint ulGraphicGroup) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopDrawGraphics", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_StopDrawGraphics(ulWindowID, ulGraphicGroup);
            return retVal;
        }
                
        /// <summary>
        /// Any selection state this call affects lives in ocx, because these wrappers keep nothing
        /// between calls. The same pair can be sent repeatedly, and each call is forwarded.
        /// </summary>
        public virtual int IVS_OCX_SelectGraphicByGroup(uint ulWindowID, uint ulGraphicGroup) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SelectGraphicByGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SelectGraphicByGroup(ulWindowID, ulGraphicGroup);
            return retVal;
        }
                
        /// <summary>
        /// Takes only ulWindowID and no group. Nothing here ties it to an earlier
        /// IVS_OCX_SelectGraphicByGroup call, so calling it when nothing was selected is forwarded
        /// like any other call.
        /// </summary>
        public virtual int IVS_OCX_SelectCancel(uint ulWindowID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SelectCancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SelectCancel(ulWindowID);
            return retVal;
        }
                
        /// <summary>
        /// Returns the ocx string for the window and group. An empty or null result is handed back
        /// as is and is not turned into an exception.
        /// </summary>
        public virtual string IVS_OCX_GetGraphicsByGroup(uint ulWindowID, uint ulGraphicGroup) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetGraphicsByGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetGraphicsByGroup(ulWindowID, ulGraphicGroup);
            return retVal;
        }
                
        /// <summary>
        /// Leaves the deletion entirely to ocx. The int result is not checked, so a failed delete
        /// shows only in that value or in an exception from ocx.
        /// </summary>
        public virtual int IVS_OCX_DeleteGraphicsByGroup(uint ulWindowID, uint ulGraphicGroup) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteGraphicsByGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_DeleteGraphicsByGroup(ulWindowID, ulGraphicGroup);
            return retVal;
        }
                
        /// <summary>
        /// All four parameters are uints, passed in the order window, group A, group B,
        /// relationship type. Any mix-up among them compiles without warning, so the caller must
        /// keep this order.
        /// </summary>
        public virtual int IVS_OCX_SetRelationShip(uint ulWindowID, uint ulGraphicGroupA, uint ulGraphicGroupB, uint ulRelationShipType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetRelationShip", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SetRelationShip(ulWindowID, ulGraphicGroupA, ulGraphicGroupB, ulRelationShipType);
            return retVal;
        }
                
        /// <summary>
        /// Shares a name pattern with IVS_OCX_GetRecordSearchInfo, but neither wrapper holds the
        /// value. pSearchInfo goes straight to ocx.
        /// </summary>
        public virtual int IVS_OCX_SetRecordSearchInfo(string pSearchInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetRecordSearchInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SetRecordSearchInfo(pSearchInfo);
            return retVal;
        }
                
        /// <summary>
        /// Takes no arguments, so the string it returns depends only on ocx, not on anything stored
        /// in this class.
        /// </summary>
        public virtual string IVS_OCX_GetRecordSearchInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordSearchInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetRecordSearchInfo();
            return retVal;
        }
                
        /// <summary>
        /// Forwards to ocx.IVS_OCX_SetTempScenario, which is a separate member from the one
        /// IVS_OCX_SetTVWallTempScenario calls. Nothing in this class links the two setters.
        /// </summary>
        public virtual int IVS_OCX_SetTempScenario(string pScenarioXml) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetTempScenario", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SetTempScenario(pScenarioXml);
            return retVal;
        }
                
        /// <summary>
        /// Unlike IVS_OCX_GetTVWallTempScenario, which needs a uint, this getter takes no argument
        /// and returns the ocx string directly.
        /// </summary>
        public virtual string IVS_OCX_GetTempScenario() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetTempScenario", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetTempScenario();
            return retVal;
        }
                
        /// <summary>
        /// Returns the add result as the string from ocx, unlike the modify and delete wrappers,
        /// which return ints. That string is not parsed here.
        /// </summary>
        public virtual string IVS_OCX_AddScenarioFavorite(string pScenarioXml) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddScenarioFavorite", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_AddScenarioFavorite(pScenarioXml);
            return retVal;
        }
                
        /// <summary>
        /// Takes the same kind of pScenarioXml string as the add but returns an int. The two
        /// wrappers share nothing beyond the null guard.
        /// </summary>
        public virtual int IVS_OCX_ModScenarioFavorite(string pScenarioXml) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModScenarioFavorite", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_ModScenarioFavorite(pScenarioXml);
            return retVal;
        }
                
        /// <summary>
        /// Here pScenarioID is a string, so null or an empty string is forwarded without complaint.
        /// </summary>
        public virtual int IVS_OCX_DelScenarioFavorite(string pScenarioID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DelScenarioFavorite", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_DelScenarioFavorite(pScenarioID);
            return retVal;
        }
                
        /// <summary>
        /// Returns the whole list as one string from ocx. The method takes no indexes, so any
        /// paging or splitting is left to the caller.
        /// </summary>
        public virtual string IVS_OCX_GetScenarioFavoriteList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetScenarioFavoriteList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetScenarioFavoriteList();
            return retVal;
        }
                
        /// <summary>
        /// Looks up by a string pScenarioID, like the delete above, and returns the ocx string
        /// unchanged.
        /// </summary>
        public virtual string IVS_OCX_GetScenarioFavorite(string pScenarioID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetScenarioFavorite", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetScenarioFavorite(pScenarioID);
            return retVal;
        }
                
        /// <summary>
        /// Takes the window as a uint and the graphics as a string, in that order. Apart from
        /// IVS_OCX_SetGraphicsByPercent, it is the only graphics wrapper here that sends graphics
        /// content into ocx.
        /// </summary>
        public virtual int IVS_OCX_DrawGraphics(uint ulWindowID, string pGraphicsXml) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DrawGraphics", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_DrawGraphics(ulWindowID, pGraphicsXml);
            return retVal;
        }
                
        /// <summary>
        /// Both arguments are strings, passed as pDevCode then pNewDevName. Swapping them still
        /// compiles, so callers must keep this order.
        /// </summary>
        public virtual int IVS_OCX_SetMainDeviceName(string pDevCode, string pNewDevName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetMainDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SetMainDeviceName(pDevCode, pNewDevName);
            return retVal;
        }
                
        /// <summary>
        /// Passes pCameraCode then pNewCameraName. Both are strings, so the same ordering risk
        /// applies as in IVS_OCX_SetMainDeviceName.
        /// </summary>
        public virtual int IVS_OCX_SetCameraName(string pCameraCode, string pNewCameraName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetCameraName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SetCameraName(pCameraCode, pNewCameraName);
            return retVal;
        }
                
        /// <summary>
        /// Reads by ulTVWallID and returns the ocx string. In this group, the add returns a string
        /// while modify and delete return ints.
        /// </summary>
        public virtual string IVS_OCX_GetTVWallGroupTurnInspect(uint ulTVWallID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetTVWallGroupTurnInspect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetTVWallGroupTurnInspect(ulTVWallID);
            return retVal;
        }
                
        /// <summary>
        /// Takes a string named pTVWall, as IVS_OCX_AddTVWall does, but sends it to a different ocx
        /// member. Sharing the parameter name does not route the two calls to the same place.
        /// </summary>
        public virtual string IVS_OCX_AddTVWallGroupTurnInspect(string pTVWall) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddTVWallGroupTurnInspect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_AddTVWallGroupTurnInspect(pTVWall);
            return retVal;
        }
                
        /// <summary>
        /// Forwards the string and returns the ocx int unchanged. Nothing here compares it with
        /// what the add or the getter used.
        /// </summary>
        public virtual int IVS_OCX_ModifyTVWallGroupTurnInspect(string pTVWall) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyTVWallGroupTurnInspect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_ModifyTVWallGroupTurnInspect(pTVWall);
            return retVal;
        }
                
        /// <summary>
        /// Deletes by the uint ulTVWallID, the same key the getter uses, rather than by the string
        /// passed to the add.
        /// </summary>
        public virtual int IVS_OCX_DeleteTVWallGroupTurnInspect(uint ulTVWallID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteTVWallGroupTurnInspect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_DeleteTVWallGroupTurnInspect(ulTVWallID);
            return retVal;
        }
                
        /// <summary>
        /// Same signature as IVS_OCX_GetTVWallGroupTurnInspect, but calls a different ocx member,
        /// so the two results need not match.
        /// </summary>
        public virtual string IVS_OCX_GetTVWallTurnInspect(uint ulTVWallID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetTVWallTurnInspect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetTVWallTurnInspect(ulTVWallID);
            return retVal;
        }
                
        /// <summary>
        /// Unlike IVS_OCX_AddTVWallGroupTurnInspect, this add returns an int rather than a string,
        /// so no text result is available from it.
        /// </summary>
        public virtual int IVS_OCX_AddTVWallTurnInspect(string pTVWall) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddTVWallTurnInspect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_AddTVWallTurnInspect(pTVWall);
            return retVal;
        }
                
        /// <summary>
        /// Forwards pTVWall and returns the ocx int. It is independent of the group modify above.
        /// </summary>
        public virtual int IVS_OCX_ModifyTVWallTurnInspect(string pTVWall) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyTVWallTurnInspect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_ModifyTVWallTurnInspect(pTVWall);
            return retVal;
        }
                
        /// <summary>
        /// Deletes by ulTVWallID and returns the ocx int. No other wrapper is called first or
        /// afterwards.
        /// </summary>
        public virtual int IVS_OCX_DeleteTVWallTurnInspect(uint ulTVWallID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteTVWallTurnInspect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_DeleteTVWallTurnInspect(ulTVWallID);
            return retVal;
        }
                
        /// <summary>
        /// Forwards one plan string. No plan getter exists among these wrappers, so the plan cannot
        /// be read back through this class.
        /// </summary>
        public virtual int IVS_OCX_SetTurnInspectPlan(string pTurnInspectPlanInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetTurnInspectPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SetTurnInspectPlan(pTurnInspectPlanInfo);
            return retVal;
        }
                
        /// <summary>
        /// Takes the same single string as IVS_OCX_SetTurnInspectPlan but calls a separate ocx
        /// member, and neither call checks whether a plan already exists.
        /// </summary>
        public virtual int IVS_OCX_ModifyTurnInspectPlan(string pTurnInspectPlanInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyTurnInspectPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_ModifyTurnInspectPlan(pTurnInspectPlanInfo);
            return retVal;
        }
                
        /// <summary>
        /// ulRebootType is a uint forwarded with no range check. The request reaches ocx only after
        /// the null guard passes.
        /// </summary>
        public virtual int IVS_OCX_RebootDevice(string pDeviceCode, uint ulRebootType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_RebootDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_RebootDevice(pDeviceCode, ulRebootType);
            return retVal;
        }
                
        /// <summary>
        /// Sends the request string and returns the reply string, both untouched. No parsing
        /// happens in this wrapper.
        /// </summary>
        public virtual string IVS_OCX_GetConfigInfo(string pReqXml) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetConfigInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetConfigInfo(pReqXml);
            return retVal;
        }
                
        /// <summary>
        /// Takes only the window and returns the ocx string. Its counterpart
        /// IVS_OCX_SetGraphicsByPercent also takes a graphics string.
        /// </summary>
        public virtual string IVS_OCX_GetGraphicsByPercent(uint ulWindowID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetGraphicsByPercent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetGraphicsByPercent(ulWindowID);
            return retVal;
        }
                
        /// <summary>
        /// Forwards ulWindowID and pGraphicsXml in that order and returns the ocx int. The string
        /// is not checked against anything IVS_OCX_GetGraphicsByPercent returned.
        /// </summary>
        public virtual int IVS_OCX_SetGraphicsByPercent(uint ulWindowID, string pGraphicsXml) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetGraphicsByPercent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SetGraphicsByPercent(ulWindowID, pGraphicsXml);
            return retVal;
        }
                
        /// <summary>
        /// All four arguments are strings, including pBookmarkTime, so no date or time conversion
        /// happens here. The text reaches ocx exactly as the caller formats it.
        /// </summary>
        public virtual string IVS_OCX_AddBookmark(string pNvrCode, string pCameraCode, string pBookmarkName, string pBookmarkTime) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_AddBookmark(pNvrCode, pCameraCode, pBookmarkName, pBookmarkTime);
            return retVal;
        }
                
        /// <summary>
        /// Forwards one query string and returns the list string. It takes no separate indexes,
        /// unlike IVS_OCX_GetDeviceList.
        /// </summary>
        public virtual string IVS_OCX_GetBookmarkList(string pQueryXml) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetBookmarkList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetBookmarkList(pQueryXml);
            return retVal;
        }
                
        /// <summary>
        /// Modify and delete take ulBookmarkID as a uint, while IVS_OCX_AddBookmark returns a
        /// string. This class does no conversion between the two.
        /// </summary>
        public virtual int IVS_OCX_ModifyBookmark(string pNvrCode, string pCameraCode, uint ulBookmarkID, string pNewBookmarkName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_ModifyBookmark(pNvrCode, pCameraCode, ulBookmarkID, pNewBookmarkName);
            return retVal;
        }
                
        /// <summary>
        /// Forwards the two code strings and the uint ID in that order and returns the ocx int
        /// unchanged.
        /// </summary>
        public virtual int IVS_OCX_DeleteBookmark(string pNvrCode, string pCameraCode, uint ulBookmarkID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_DeleteBookmark(pNvrCode, pCameraCode, ulBookmarkID);
            return retVal;
        }
                
        /// <summary>
        /// Returns a string from ocx, while delete and modify identify a preset by the uint
        /// ulPresetIndex. Any conversion between them is the caller's job.
        /// </summary>
        public virtual string IVS_OCX_AddPTZPreset(string pCameraCode, string pPresetName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddPTZPreset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_AddPTZPreset(pCameraCode, pPresetName);
            return retVal;
        }
                
        /// <summary>
        /// Forwards pCameraCode and ulPresetIndex. An index of 0 or any large value is sent without
        /// a check.
        /// </summary>
        public virtual int IVS_OCX_DelPTZPreset(string pCameraCode, uint ulPresetIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DelPTZPreset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_DelPTZPreset(pCameraCode, ulPresetIndex);
            return retVal;
        }
                
        /// <summary>
        /// Argument order is pCameraCode, ulPresetIndex, pPresetName, which differs from
        /// IVS_OCX_AddPTZPreset, where the name directly follows the camera code.
        /// </summary>
        public virtual int IVS_OCX_ModPTZPreset(string pCameraCode, uint ulPresetIndex, string pPresetName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModPTZPreset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_ModPTZPreset(pCameraCode, ulPresetIndex, pPresetName);
            return retVal;
        }
                
        /// <summary>
        /// Takes only pCameraCode and returns the ocx string, with no paging arguments.
        /// </summary>
        public virtual string IVS_OCX_GetPTZPresetList(string pCameraCode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetPTZPresetList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetPTZPresetList(pCameraCode);
            return retVal;
        }
                
        /// <summary>
        /// Sends a single info string. The getter below instead takes only a camera code, so the
        /// two calls have different inputs.
        /// </summary>
        public virtual int IVS_OCX_SetGuardPos(string pGuardPosInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetGuardPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SetGuardPos(pGuardPosInfo);
            return retVal;
        }
                
        /// <summary>
        /// Returns the ocx string for pCameraCode unchanged.
        /// </summary>
        public virtual string IVS_OCX_GetGuardPos(string pCameraCode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetGuardPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetGuardPos(pCameraCode);
            return retVal;
        }
                
        /// <summary>
        /// Forwards pCuriseTrackInfo as given and returns the ocx string.
        /// </summary>
        public virtual string IVS_OCX_AddCruiseTrack(string pCuriseTrackInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddCruiseTrack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_AddCruiseTrack(pCuriseTrackInfo);
            return retVal;
        }
                
        /// <summary>
        /// Unlike the add and modify, which take one info string, delete takes three separate
        /// values: camera code, track index and cruise type.
        /// </summary>
        public virtual int IVS_OCX_DelCruiseTrack(string pCameraCode, uint ulTrackIndex, uint ulCruiseType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DelCruiseTrack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_DelCruiseTrack(pCameraCode, ulTrackIndex, ulCruiseType);
            return retVal;
        }
                
        /// <summary>
        /// Takes the same info string as IVS_OCX_AddCruiseTrack but returns an int.
        /// </summary>
        public virtual int IVS_OCX_ModCruiseTrack(string pCuriseTrackInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModCruiseTrack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_ModCruiseTrack(pCuriseTrackInfo);
            return retVal;
        }
                
        /// <summary>
        /// Returns the list string for one camera. No index range can be passed.
        /// </summary>
        public virtual string IVS_OCX_GetCruiseTrackList(string pCameraCode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetCruiseTrackList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetCruiseTrackList(pCameraCode);
            return retVal;
        }
                
        /// <summary>
        /// Looks up one track by pCameraCode and the uint ulTrackIndex, the same pair of values the
        /// delete uses before its type argument.
        /// </summary>
        public virtual string IVS_OCX_GetCruiseTrack(string pCameraCode, uint ulTrackIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetCruiseTrack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetCruiseTrack(pCameraCode, ulTrackIndex);
            return retVal;
        }
                
        /// <summary>
        /// Forwards the plan string and returns the ocx int. IVS_OCX_GetCruisePlan reads by camera
        /// code instead.
        /// </summary>
        public virtual int IVS_OCX_SetCruisePlan(string pCruisePlan) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetCruisePlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SetCruisePlan(pCruisePlan);
            return retVal;
        }
                
        /// <summary>
        /// Returns the ocx string for pCameraCode unchanged.
        /// </summary>
        public virtual string IVS_OCX_GetCruisePlan(string pCameraCode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetCruisePlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetCruisePlan(pCameraCode);
            return retVal;
        }
                
        /// <summary>
        /// Returns the add result as a string. The delete below takes its ID as a string too, so
        /// here no number conversion sits between the two.
        /// </summary>
        public virtual string IVS_OCX_AddCameraSwitch(string pSwitchInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddCameraSwitch", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_AddCameraSwitch(pSwitchInfo);
            return retVal;
        }
                
        /// <summary>
        /// Forwards pCameraSwitchID, which may be null or empty, straight to ocx.
        /// </summary>
        public virtual int IVS_OCX_DelCameraSwitch(string pCameraSwitchID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DelCameraSwitch", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_DelCameraSwitch(pCameraSwitchID);
            return retVal;
        }
                
        /// <summary>
        /// Takes no arguments and returns the full list string from ocx.
        /// </summary>
        public virtual string IVS_OCX_GetCameraSwitchList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraSwitchList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetCameraSwitchList();
            return retVal;
        }
                
        /// <summary>
        /// Takes one query string, unlike IVS_OCX_GetDeviceList, which passes a type and two uint
        /// indexes.
        /// </summary>
        public virtual string IVS_OCX_GetUserDeviceList(string pUnifiedQuery) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetUserDeviceList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = ocx.IVS_OCX_GetUserDeviceList(pUnifiedQuery);
            return retVal;
        }
                
        /// <summary>
        /// Passes the domain code string and the uint ulUserOnlineID in that order and returns the
        /// ocx int unchanged.
        /// </summary>
        public virtual int IVS_OCX_SignOutOnlineUser(string pDomainCode, uint ulUserOnlineID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SignOutOnlineUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.IVS_OCX_SignOutOnlineUser(pDomainCode, ulUserOnlineID);
            return retVal;
        }
    }
}
