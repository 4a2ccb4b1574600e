/*
 * Forwards calls for window layouts, record queries, device and device-group management,
 * favorites, alarm areas, guard plans, alarm linkage, alarm events, recording policies, PTZ
 * control and a few utilities to the hosted ActiveX player. Each method first checks the shared
 * ocx field and throws InvalidActiveXStateException, naming itself, when that field is null.
 * Otherwise it passes its arguments on unchanged in the same order and returns what comes back.
 * IVS_OCX_SetPlayQualityMode is the one method with no return value. No method validates, parses,
 * caches or converts values, so the control alone decides what inputs mean and what its string or
 * int results contain.
 */
namespace AxIVS_OCXPlayer
{
    public partial class AxIVS_OCXPlayer : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// 传入自定义窗口布局
        /// </summary>
        public virtual int IVS_OCX_SetCustomWndLayout(
            uint ulLayoutID, 
            string pLayoutXml
        ) {
            // The null check comes before any use of ocx, so a call made while that field is unset
            // fails with a descriptive AxHost exception rather than a NullReferenceException
            // deeper in the call.
            if ((this.ocx == null)) {
                // The first argument is this method's own name, so the exception message
                // identifies which wrapper was called too early; MethodInvoke marks the failed
                // access as a method call rather than a property get or set.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetCustomWndLayout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // ulLayoutID and pLayoutXml reach the control exactly as given; a null or empty layout
            // string, or any layout number, is not screened here.
            int retVal = this.ocx.IVS_OCX_SetCustomWndLayout(ulLayoutID, pLayoutXml);
            // The int is handed back as the control produced it; this wrapper attaches no meaning
            // to particular values.
            return retVal;
        }
    
        /// <summary>
        /// 获取自定义窗口布局
        /// </summary>
        public virtual string IVS_OCX_GetCustomWndLayout(
            uint ulLayoutID
        ) {
            // The guard uses the same pattern as every other wrapper here, differing only in the
            // method name passed to the exception.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetCustomWndLayout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Only the layout number is sent; the layout text is produced by the control, not kept
            // anywhere on the managed side.
            string retVal = this.ocx.IVS_OCX_GetCustomWndLayout(ulLayoutID);
            // The returned string is not cached, so two calls with the same ulLayoutID query the
            // control twice and may differ if a layout was set in between.
            return retVal;
        }
    
        /// <summary>
        ///	录像记录查询接口
        /// </summary>
        public virtual string IVS_OCX_GetRecordList(
            string pCameraCode, 
            string pNvrCode, 
            uint lRecordMethod, 
            string pStartTime, 
            string pEndTime, 
            uint lFromIndex, 
            uint lToIndex
        ) {
            // This wrapper checks only ocx; none of the seven query arguments is examined before
            // the call.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Arguments keep their declared order, and pCameraCode and pNvrCode are both strings,
            // so swapping them at a call site still compiles and reaches the control swapped. For
            // example lFromIndex 1 and lToIndex 20 arrive as 1 and 20; no check that the first is
            // not larger than the second is done here, and pStartTime and pEndTime stay unparsed
            // text.
            string retVal = this.ocx.IVS_OCX_GetRecordList(pCameraCode, pNvrCode, lRecordMethod, pStartTime, pEndTime, lFromIndex, lToIndex);
            // The result string is returned unchanged, whatever form the control gives it.
            return retVal;
        }
    
        /// <summary>
        ///	查询当前GPU解码能力
        /// </summary>
        public virtual int IVS_OCX_GetGPUDecodeAbility()
        {
            // Taking no arguments, this query can fail in this wrapper only through the guard or
            // through the call itself.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetGPUDecodeAbility", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int comes straight from the control with no mapping to a flag or count on this
            // side.
            int retVal = this.ocx.IVS_OCX_GetGPUDecodeAbility();
            return retVal;
        }

        #region 设备接入接口
        /// <summary>
        /// 查询NVR列表
        /// </summary>
        public virtual string IVS_OCX_GetNVRList(string pUnifiedQuery)
        {
            // Guards the NVR list query in the device access region.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetNVRList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // pUnifiedQuery is forwarded as one opaque string; filtering or paging it may describe
            // is applied by the control, not here.
            string retVal = this.ocx.IVS_OCX_GetNVRList(pUnifiedQuery);
            return retVal;
        }

        /// <summary>
        /// 查询设备组列表
        /// </summary>
        public virtual string IVS_OCX_GetDeviceGroup(string pReqXml)
        {
            // The device-group wrappers that follow differ only in the control method called and
            // whether a string or an int comes back.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The request string is passed through untouched, and the group list is returned as
            // the control formats it.
            string retVal = this.ocx.IVS_OCX_GetDeviceGroup(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 查询设备列表
        /// </summary>
        public virtual string IVS_OCX_GetDeviceInfo(string pReqXml)
        {
            // Same guard, with IVS_OCX_GetDeviceInfo named in the exception.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Despite returning a list, this wrapper sends a single request string and returns a
            // single string; splitting the result is left to callers.
            string retVal = this.ocx.IVS_OCX_GetDeviceInfo(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 删除设备
        /// </summary>
        public virtual string IVS_OCX_DeleteDevice(string pReqXml)
        {
            // A delete still passes through the guard first, so nothing reaches the control while
            // ocx is null.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The delete result comes back as a string rather than an int status, unlike
            // IVS_OCX_DeleteDeviceGroup; callers must read it in that form.
            string retVal = this.ocx.IVS_OCX_DeleteDevice(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 增加设备录像计划
        /// </summary>
        public virtual string IVS_OCX_AddRecordPlan(string pRecordPlan)
        {
            // Guards the record plan addition.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddRecordPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pRecordPlan is forwarded verbatim; any ID or status text the control returns is
            // passed straight back.
            string retVal = this.ocx.IVS_OCX_AddRecordPlan(pRecordPlan);
            return retVal;
        }

        /// <summary>
        /// 修改设备组名称
        /// </summary>
        public virtual int IVS_OCX_ModifyDeviceGroupName(string pReqXml)
        {
            // The rename wrapper checks only that ocx is set, not the request content.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyDeviceGroupName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // An int status is returned here, so callers compare a number rather than inspect a
            // reply string.
            int retVal = this.ocx.IVS_OCX_ModifyDeviceGroupName(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 移动设备组
        /// </summary>
        public virtual int IVS_OCX_MoveDeviceGroup(string pReqXml)
        {
            // Guards the group move call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_MoveDeviceGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Source and target of the move travel inside the single request string; this method
            // sees no separate parameters for them.
            int retVal = this.ocx.IVS_OCX_MoveDeviceGroup(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 添加设备组
        /// </summary>
        public virtual string IVS_OCX_AddDeviceGroup(string pReqXml)
        {
            // Guards group creation.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddDeviceGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Unlike the rename and move wrappers, adding a group returns a string, passed back
            // unchanged.
            string retVal = this.ocx.IVS_OCX_AddDeviceGroup(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 删除设备组
        /// </summary>
        public virtual int IVS_OCX_DeleteDeviceGroup(string pReqXml)
        {
            // Guards group deletion.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteDeviceGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int result is returned as is; a null request string is forwarded rather than
            // rejected.
            int retVal = this.ocx.IVS_OCX_DeleteDeviceGroup(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 从设备组中删除某设备
        /// </summary>
        public virtual int IVS_OCX_DeleteDeviceFromGroup(string pReqXml)
        {
            // Guards removal of a device from a group.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteDeviceFromGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Group and device are both carried in the one request string, and the int status is
            // passed back without interpretation.
            int retVal = this.ocx.IVS_OCX_DeleteDeviceFromGroup(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 查询报警级别列表
        /// </summary>
        public virtual string IVS_OCX_GetAlarmLevelList()
        {
            // Guards the alarm level list query, which takes no input.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmLevelList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // With no arguments, every successful call sends the same request, and each call
            // queries the control afresh.
            string retVal = this.ocx.IVS_OCX_GetAlarmLevelList();
            return retVal;
        }

        /// <summary>
        /// Nvr、Hdu、GBS设备配置
        /// </summary>
        public virtual int IVS_OCX_SetDeviceConfig(int iConfigType, string pDevCode, string pReqXml)
        {
            // Guards the device configuration setter.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetDeviceConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // iConfigType, pDevCode and pReqXml go through in that order; which config type values
            // are valid is decided by the control alone.
            int retVal = this.ocx.IVS_OCX_SetDeviceConfig(iConfigType, pDevCode, pReqXml);
            return retVal;
        }

        /// <summary>
        /// 查询NVR、HDU、GBS设备配置参数
        /// </summary>
        public virtual string IVS_OCX_GetDeviceConfig(int iConfigType, string pCamera, string pNvrCode)
        {
            // Guards the device configuration query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The second parameter here is pCamera while the setter's is pDevCode; both are plain
            // strings forwarded in second position, and pNvrCode comes last.
            string retVal = this.ocx.IVS_OCX_GetDeviceConfig(iConfigType, pCamera, pNvrCode);
            return retVal;
        }

        /// <summary>
        /// 查询所有设备的报警类型列表
        /// </summary>
        public virtual string IVS_OCX_GetAlarmTypeList(string pReqXml)
        {
            // Guards the alarm type list query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmTypeList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The request string goes through as given and the alarm type list is returned
            // unchanged.
            string retVal = this.ocx.IVS_OCX_GetAlarmTypeList(pReqXml);
            return retVal;
        }

        /// <summary>
        /// AES256 CBC加密
        /// </summary>
        public virtual string IVS_OCX_Aes256CbcEncode(string pszPlain)
        {
            // Encryption is delegated entirely to the control; only this guard runs on the managed
            // side first.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_Aes256CbcEncode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pszPlain is forwarded unchanged, and the string returned is whatever text the
            // control produces; no encoding or padding is applied here.
            string retVal = this.ocx.IVS_OCX_Aes256CbcEncode(pszPlain);
            return retVal;
        }

        /// <summary>
        /// AES256 CBC解密
        /// </summary>
        public virtual string IVS_OCX_Aes256CbcDecode(string pszCipher)
        {
            // Guards the decrypt counterpart of the method above.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_Aes256CbcDecode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pszCipher is passed as given; an input the control cannot decrypt is not detected
            // here, so its result is returned just like a success.
            string retVal = this.ocx.IVS_OCX_Aes256CbcDecode(pszCipher);
            return retVal;
        }

        /// <summary>
        /// 查询报警级别信息
        /// </summary>
        public virtual string IVS_OCX_GetAlarmLevel(int uiAlarmLevelID)
        {
            // Guards the single alarm level query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // uiAlarmLevelID is a signed int, so a value such as -1 reaches the control as -1 with
            // no range check or conversion.
            string retVal = this.ocx.IVS_OCX_GetAlarmLevel(uiAlarmLevelID);
            return retVal;
        }

        /// <summary>
        /// 删除自选帮助文件
        /// </summary>
        public virtual int IVS_OCX_DeleteHelpInfo(string helpInfo)
        {
            // Guards deletion of help info.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteHelpInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // helpInfo is forwarded unchanged and the int status returned without interpretation.
            int retVal = this.ocx.IVS_OCX_DeleteHelpInfo(helpInfo);
            return retVal;
        }

        /// <summary>
        /// 查询自选帮助文件
        /// </summary>
        public virtual string IVS_OCX_QueryHelpInfo(string helpInfo)
        {
            // Guards the help info query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_QueryHelpInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same argument as the delete wrapper, but here the control's string result is
            // returned instead of a status code.
            string retVal = this.ocx.IVS_OCX_QueryHelpInfo(helpInfo);
            return retVal;
        }

        /// <summary>
        /// 查询多媒体信息
        /// </summary>
        public virtual string IVS_OCX_GetMediaInfo(uint ulWndID)
        {
            // Guards the media info query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetMediaInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // ulWndID is a uint window number forwarded as is; whether that window exists is not
            // checked here.
            string retVal = this.ocx.IVS_OCX_GetMediaInfo(ulWndID);
            return retVal;
        }

        /// <summary>
        ///(1)为报警类型分配报警类型（默认低中高三个级别随意指定）
        ///(2)高中低指定报警类型
        /// </summary>
        public virtual int IVS_OCX_SetAlarmTypeLevel(string pReqXml)
        {
            // Guards assignment of alarm levels to alarm types.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetAlarmTypeLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The whole assignment, including which level goes with which type, travels in the one
            // request string; the int status comes back unchanged.
            int retVal = this.ocx.IVS_OCX_SetAlarmTypeLevel(pReqXml);
            return retVal;
        }
        #endregion

        #region 收藏夹接口
        /// <summary>
        /// 设置显示比例
        /// </summary>
        public virtual int IVS_OCX_SetDisplayScale(int lDisplayScale)
        {
            // Guards the display scale setter, which sits in the favorites region though it takes
            // a plain int.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetDisplayScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // lDisplayScale is passed through without range checking; the control decides what
            // each value means.
            int retVal = this.ocx.IVS_OCX_SetDisplayScale(lDisplayScale);
            return retVal;
        }

        /// <summary>
        /// 增加收藏设备
        /// </summary>
        public virtual string IVS_OCX_AddFavoriteDevice(string pReqXml)
        {
            // Guards adding a favorite device.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddFavoriteDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The add returns a string, which may differ in form from the int status of the delete
            // and move wrappers below.
            string retVal = this.ocx.IVS_OCX_AddFavoriteDevice(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 删除收藏设备
        /// </summary>
        public virtual int IVS_OCX_DelFavoriteDevice(string pReqXml)
        {
            // Guards removing a favorite device.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DelFavoriteDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int status is returned as the control produced it.
            int retVal = this.ocx.IVS_OCX_DelFavoriteDevice(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 移动收藏设备
        /// </summary>
        public virtual int IVS_OCX_MoveFavoriteDevice(string pReqXml)
        {
            // Guards moving a favorite device.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_MoveFavoriteDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Source and destination are both inside the request string; nothing here parses them.
            int retVal = this.ocx.IVS_OCX_MoveFavoriteDevice(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 增加收藏设备组
        /// </summary>
        public virtual string IVS_OCX_AddFavoriteFolder(string pReqXml)
        {
            // Guards creating a favorite folder.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddFavoriteFolder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The string result is passed back unchanged.
            string retVal = this.ocx.IVS_OCX_AddFavoriteFolder(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 删除收藏设备组
        /// </summary>
        public virtual int IVS_OCX_DelFavoriteFolder(string pReqXml)
        {
            // Guards deleting a favorite folder.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DelFavoriteFolder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's int status for the folder deletion.
            int retVal = this.ocx.IVS_OCX_DelFavoriteFolder(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 修改收藏设备组
        /// </summary>
        public virtual int IVS_OCX_ModFavoriteFolder(string pReqXml)
        {
            // Guards modifying a favorite folder.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModFavoriteFolder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The request string is forwarded as is; the int status comes back untouched.
            int retVal = this.ocx.IVS_OCX_ModFavoriteFolder(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 移动收藏设备组
        /// </summary>
        public virtual int IVS_OCX_MoveFavoriteFolder(string pReqXml)
        {
            // Guards moving a favorite folder.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_MoveFavoriteFolder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same shape as the other folder wrappers: one string in, one int out.
            int retVal = this.ocx.IVS_OCX_MoveFavoriteFolder(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 查询收藏夹信息
        /// </summary>
        public virtual string IVS_OCX_GetFavoriteDevice()
        {
            // Guards the favorites query, which takes no input.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetFavoriteDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Each call asks the control again; nothing from earlier add, move or delete calls is
            // kept on this side.
            string retVal = this.ocx.IVS_OCX_GetFavoriteDevice();
            return retVal;
        }
        #endregion

        #region 报警订阅配置
        /// <summary>
        /// 分配区域所属成员布防计划
        /// </summary>
        public virtual int IVS_OCX_AllocAreaGuardPlan(string pReqXml)
        {
            // Guards allocation of area guard plans.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AllocAreaGuardPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The allocation request goes through unchanged and its int status is returned.
            int retVal = this.ocx.IVS_OCX_AllocAreaGuardPlan(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 配置报警订阅策略
        /// </summary>
        public virtual int IVS_OCX_SubscribeAlarm(string pReqXml)
        {
            // Guards setting the alarm subscription.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SubscribeAlarm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The subscription request string is forwarded as a whole; the int result is returned
            // without mapping.
            int retVal = this.ocx.IVS_OCX_SubscribeAlarm(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 查询报警订阅策略
        /// </summary>
        public virtual string IVS_OCX_SubscribeAlarmQuery(string pReqXml)
        {
            // Guards the subscription query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SubscribeAlarmQuery", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's string reply for the given request without change.
            string retVal = this.ocx.IVS_OCX_SubscribeAlarmQuery(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 查询域列表
        /// </summary>
        public virtual string IVS_OCX_GetDomainRoute()
        {
            // Guards the domain route query, which takes no arguments.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetDomainRoute", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The domain list is returned as one string exactly as the control supplies it.
            string retVal = this.ocx.IVS_OCX_GetDomainRoute();
            return retVal;
        }

        /// <summary>
        /// 修改报警防区
        /// </summary>
        public virtual int IVS_OCX_ModifyAlarmArea(string pReqXml)
        {
            // Guards modifying an alarm area.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyAlarmArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Area identity and new settings both come inside the request string here, unlike the
            // delete wrapper, which takes them as separate parameters.
            int retVal = this.ocx.IVS_OCX_ModifyAlarmArea(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 删除报警防区
        /// </summary>
        public virtual int IVS_OCX_DeleteAlarmArea(string pDomainCode, uint ulAlarmAreaID)
        {
            // Guards alarm area deletion.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteAlarmArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pDomainCode comes first and ulAlarmAreaID second, the same order used by the guard
            // plan, area info and start or stop guard wrappers.
            int retVal = this.ocx.IVS_OCX_DeleteAlarmArea(pDomainCode, ulAlarmAreaID);
            return retVal;
        }

        /// <summary>
        /// 查询防区列表
        /// </summary>
        public virtual string IVS_OCX_GetAlarmAreaList(string pReqXml)
        {
            // Guards the alarm area list query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmAreaList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The request string is forwarded and the list string returned unchanged.
            string retVal = this.ocx.IVS_OCX_GetAlarmAreaList(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 修改区域所属成员的布防计划
        /// </summary>
        public virtual int IVS_OCX_ModifyAreaGuardPlan(int pReqXml)
        {
            // Guards modification of an area guard plan.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyAreaGuardPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The parameter is declared int and is forwarded as an int, so whatever number the
            // caller passes is what the control receives.
            int retVal = this.ocx.IVS_OCX_ModifyAreaGuardPlan(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 删除区域所属成员的布防计划
        /// </summary>
        public virtual int IVS_OCX_DeleteAreaGuardPlan(string pDomainCode, uint ulAlarmAreaID)
        {
            // Guards deleting an area guard plan.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteAreaGuardPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The domain code and area ID pair go through in that order, and the int status is
            // returned.
            int retVal = this.ocx.IVS_OCX_DeleteAreaGuardPlan(pDomainCode, ulAlarmAreaID);
            return retVal;
        }

        /// <summary>
        /// 查询区域所属成员的布防计划
        /// </summary>
        public virtual string IVS_OCX_GetAreaGuardPlan(string pDomainCode, uint ulAlarmAreaID)
        {
            // Guards the area guard plan query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAreaGuardPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same domain and area pair as the delete wrapper, but the control's string reply is
            // returned.
            string retVal = this.ocx.IVS_OCX_GetAreaGuardPlan(pDomainCode, ulAlarmAreaID);
            return retVal;
        }

        /// <summary>
        /// 添加报警防区
        /// </summary>
        public virtual string IVS_OCX_AddAlarmArea(string pReqXml)
        {
            // Guards adding an alarm area.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddAlarmArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Adding returns a string rather than an int, so callers read the reply in that form.
            string retVal = this.ocx.IVS_OCX_AddAlarmArea(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 查询防区详细信息
        /// </summary>
        public virtual string IVS_OCX_GetAlarmAreaInfo(string pDomainCode, uint ulAlarmAreaID)
        {
            // Guards the alarm area detail query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmAreaInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pDomainCode and ulAlarmAreaID are forwarded unchecked; an empty domain code still
            // reaches the control.
            string retVal = this.ocx.IVS_OCX_GetAlarmAreaInfo(pDomainCode, ulAlarmAreaID);
            return retVal;
        }

        /// <summary>
        /// 增加警联动配置
        /// </summary>
        public virtual string IVS_OCX_AddAlarmLinkage(string pReqXml)
        {
            // Guards adding an alarm linkage.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddAlarmLinkage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The linkage definition goes through as one string, and the string reply is returned
            // unchanged.
            string retVal = this.ocx.IVS_OCX_AddAlarmLinkage(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 修改报警联动
        /// </summary>
        public virtual int IVS_OCX_ModifyAlarmLinkage(string pReqXml)
        {
            // Guards modifying an alarm linkage.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyAlarmLinkage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the int status of the change as produced by the control.
            int retVal = this.ocx.IVS_OCX_ModifyAlarmLinkage(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 删除报警联动
        /// </summary>
        public virtual int IVS_OCX_DeleteAlarmLinkage(string pReqXml)
        {
            // Guards deleting an alarm linkage.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteAlarmLinkage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Which linkage to delete is carried in the request string, not in a separate ID
            // parameter.
            int retVal = this.ocx.IVS_OCX_DeleteAlarmLinkage(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 查询报警联动配置
        /// </summary>
        public virtual string IVS_OCX_GetAlarmLinkage(string pReqXml)
        {
            // Guards the single linkage query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmLinkage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The request string is forwarded and the linkage reply returned unchanged.
            string retVal = this.ocx.IVS_OCX_GetAlarmLinkage(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 查询报警联动列表
        /// </summary>
        public virtual string IVS_OCX_GetAlarmLinkageList(string pReqXml)
        {
            // Guards the linkage list query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmLinkageList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Paging or filtering for the list is carried in the request string; this wrapper adds
            // none.
            string retVal = this.ocx.IVS_OCX_GetAlarmLinkageList(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 增加设备到设备组
        /// </summary>
        public virtual int IVS_OCX_AddDeviceToGroup(string pReqXml)
        {
            // Guards adding a device to a group, which sits in the alarm subscription region.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddDeviceToGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Group and device come inside the request string; the int status is returned as is.
            int retVal = this.ocx.IVS_OCX_AddDeviceToGroup(pReqXml);
            return retVal;
        }
        #endregion

        #region 报警事件/报警防区
        /// <summary>
        /// [智能分析]查询报警事件列表
        /// </summary>
        public virtual string IVS_OCX_GetAlarmEventList(string pReqXml)
        {
            // Guards the alarm event list query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmEventList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The event list is returned exactly as the control formats it.
            string retVal = this.ocx.IVS_OCX_GetAlarmEventList(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 域内启动防区布防
        /// </summary>
        public virtual int IVS_OCX_StartAlarmAreaGuard(string pDomainCode, uint ulAlarmAreaID)
        {
            // Guards starting area guard within a domain.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StartAlarmAreaGuard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Domain code then area ID, forwarded unchanged; the int result is the control's
            // status.
            int retVal = this.ocx.IVS_OCX_StartAlarmAreaGuard(pDomainCode, ulAlarmAreaID);
            return retVal;
        }

        /// <summary>
        /// 域内停止防区布防
        /// </summary>
        public virtual int IVS_OCX_StopAlarmAreaGuard(string pDomainCode, uint ulAlarmAreaID)
        {
            // Guards stopping area guard, the counterpart of the start wrapper above.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopAlarmAreaGuard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Uses the same argument order as the start call, so the same pair stops what the
            // start call began.
            int retVal = this.ocx.IVS_OCX_StopAlarmAreaGuard(pDomainCode, ulAlarmAreaID);
            return retVal;
        }

        /// <summary>
        /// 报警信息
        /// </summary>
        public virtual int IVS_OCX_AlarmCommission(string pReqXml)
        {
            // Guards the alarm commission call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AlarmCommission", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The request string is forwarded and the int status returned unchanged.
            int retVal = this.ocx.IVS_OCX_AlarmCommission(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 查询报警事件详细信息
        /// </summary>
        public virtual string IVS_OCX_GetAlarmEventInfo(int uiAlarmEventId, string pAlarmInCode)
        {
            // Guards the alarm event detail query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmEventInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // uiAlarmEventId is a signed int passed as is, followed by pAlarmInCode; neither is
            // checked before the call.
            string retVal = this.ocx.IVS_OCX_GetAlarmEventInfo(uiAlarmEventId, pAlarmInCode);
            return retVal;
        }
        #endregion
        #region 录像接口
        /// <summary>
        /// 查询存储录像段列表
        /// </summary>
        public virtual string IVS_OCX_QueryRecordList(string pUnifiedQuery)
        {
            // Guards the stored record segment query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_QueryRecordList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pUnifiedQuery is forwarded whole; unlike IVS_OCX_GetRecordList, which takes seven
            // parameters, this query takes one string.
            string retVal = this.ocx.IVS_OCX_QueryRecordList(pUnifiedQuery);
            return retVal;
        }
        #endregion

        #region 后境业务
        /// <summary>
        /// 智能分析相关接口
        /// </summary>
        public virtual string IVS_OCX_IA(uint ulInterfaceType, string pReqXml)
        {
            // Guards the intelligent analysis entry point.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_IA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // ulInterfaceType selects the operation inside the control, so one wrapper serves
            // several request kinds; both arguments pass through unchanged.
            string retVal = this.ocx.IVS_OCX_IA(ulInterfaceType, pReqXml);
            return retVal;
        }

        /// <summary>
        /// 设置播放通道质量
        /// </summary>
        public virtual void IVS_OCX_SetPlayQualityMode(uint ulWndID, int lpalyQualityMode)
        {
            // Even with no return value, the guard still throws when ocx is null.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetPlayQualityMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This is the only wrapper with no result, so a caller learns nothing from a return
            // value; only an exception from the guard or the call itself reports trouble.
            this.ocx.IVS_OCX_SetPlayQualityMode(ulWndID, lpalyQualityMode);
        }

        /// <summary>
        /// 批量设置录像计划
        /// </summary>
        public virtual string IVS_OCX_SetBatchRecordPolicyByTime(string pReqXml)
        {
            // Guards the batch record policy setter.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetBatchRecordPolicyByTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The batch request goes through as one string, and the string reply is returned
            // unchanged.
            string retVal = this.ocx.IVS_OCX_SetBatchRecordPolicyByTime(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 通道列表查询
        /// </summary>
        public virtual string IVS_OCX_GetChannelList(string pDevCode)
        {
            // Guards the channel list query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetChannelList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pDevCode is forwarded as is and the channel list string returned.
            string retVal = this.ocx.IVS_OCX_GetChannelList(pDevCode);
            return retVal;
        }

        /// <summary>
        /// 查询录像计划
        /// </summary>
        public virtual string IVS_OCX_GetRecordPolicyByTime(string pCameraCode)
        {
            // Guards the record policy query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordPolicyByTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Only the camera code is sent; the policy text comes entirely from the control.
            string retVal = this.ocx.IVS_OCX_GetRecordPolicyByTime(pCameraCode);
            return retVal;
        }

        /// <summary>
        /// 报警上报
        /// </summary>
        public virtual int IVS_OCX_AlarmReport(string pAlarmReport)
        {
            // Guards the alarm report call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AlarmReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pAlarmReport is forwarded unchanged and the int status returned.
            int retVal = this.ocx.IVS_OCX_AlarmReport(pAlarmReport);
            return retVal;
        }

        /// <summary>
        /// 报警确认
        /// </summary>
        public virtual int IVS_OCX_AlarmConfirm(string pReqXml)
        {
            // Guards alarm confirmation.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AlarmConfirm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The confirmation request is forwarded as one string and the int status returned
            // without mapping.
            int retVal = this.ocx.IVS_OCX_AlarmConfirm(pReqXml);
            return retVal;
        }

        /// <summary>
        /// 报警清除
        /// </summary>
        public virtual int IVS_OCX_AlarmCancel(string pReqXml)
        {
            // Guards alarm cancellation.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AlarmCancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same shape as the confirm wrapper: one string in, the control's int out.
            int retVal = this.ocx.IVS_OCX_AlarmCancel(pReqXml);
            return retVal;
        }
        #endregion

        #region 云台控制接口、录像控制接口
        /// <summary>
        /// 为远程视频图像设置云台控制
        /// </summary>
        public virtual string IVS_OCX_PtzControl(string pCameraCode, string pNvrCode, int lOperateCode, string pControlPara1, string pControlPara2)
        {
            // Guards the PTZ control call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_PtzControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // lOperateCode picks the PTZ operation and pControlPara1 and pControlPara2 are its two
            // text parameters; all five arguments reach the control in declared order.
            string retVal = this.ocx.IVS_OCX_PtzControl(pCameraCode, pNvrCode, lOperateCode, pControlPara1, pControlPara2);
            return retVal;
        }

        /// <summary>
        /// 查询当前录像状态
        /// </summary>
        public virtual string IVS_OCX_GetRecordStatus(string pCameraCode, uint ulRecordMethod)
        {
            // Guards the record status query.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The camera code and ulRecordMethod are forwarded unchanged; the status string comes
            // from the control.
            string retVal = this.ocx.IVS_OCX_GetRecordStatus(pCameraCode, ulRecordMethod);
            return retVal;
        }

        /// <summary>
        /// 开启/关闭GPU解码能力
        /// </summary>
        public virtual int IVS_OCX_EnableGPU(int bEnable)
        {
            // Guards the GPU toggle.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_EnableGPU", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // bEnable is an int, not a bool, so a value such as 2 reaches the control as 2; how
            // non-zero values are read is up to the control.
            int retVal = this.ocx.IVS_OCX_EnableGPU(bEnable);
            return retVal;
        }

        /// <summary>
        /// 设置录像计划
        /// </summary>
        public virtual int IVS_OCX_SetRecordPolicyByTime(string pRecordPolicyXml)
        {
            // Guards the single record policy setter.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetRecordPolicyByTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns an int status, whereas the batch setter above returns a string.
            int retVal = this.ocx.IVS_OCX_SetRecordPolicyByTime(pRecordPolicyXml);
            return retVal;
        }

        /// <summary>
        /// 获取用户编号
        /// </summary>
        public virtual string IVS_OCX_GetUserID()
        {
            // Guards the user ID query, which takes no arguments.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetUserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The user ID comes back as a string from the control and is not stored on this side.
            string retVal = this.ocx.IVS_OCX_GetUserID();
            return retVal;
        }
        #endregion
    }
}
