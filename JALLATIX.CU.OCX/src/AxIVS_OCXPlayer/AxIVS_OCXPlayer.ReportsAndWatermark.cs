/*
 * Forwards calls from .NET code to the hosted ActiveX player control through the ocx reference.
 * Each public method first checks that ocx is set and throws AxHost.InvalidActiveXStateException
 * naming itself when it is not. Otherwise it passes its arguments unchanged to the method of the
 * same name on ocx and returns that method's int or string result as is. The methods share no
 * state besides ocx, and this code enforces no call order between them, such as starting before
 * stopping. Nothing here validates, converts or catches anything, so bad arguments and errors from
 * the control reach the caller directly.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
//class is in namespace IVS_OCXPlayer
using IVS_OCXPlayer;
//class is in namespace AxIVS_OCXPlayer
namespace AxIVS_OCXPlayer {
    public partial class AxIVS_OCXPlayer : System.Windows.Forms.AxHost {
        /// <summary>
        /// Sends a window ID to the control and returns the control's integer code. lWndID is not
        /// range-checked here, so any int, including zero or a negative value, reaches the control.
        /// </summary>
        public virtual int IVS_OCX_AdjustSpeed4TVWall(int lWndID) {
            // Casting to object makes this a plain reference comparison, so no overloaded ==
            // operator on the ocx type can change the outcome. The check runs before every forward
            // because calling through a null reference would raise a NullReferenceException
            // instead of the AxHost state error.
            if ((object)ocx == null) {
                // The first argument must match the method's own name so the exception identifies
                // which member was called on a control that is not ready. MethodInvoke marks the
                // failure as a method call rather than a property get or set. When copying this
                // pattern, update the name string as well.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AdjustSpeed4TVWall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Exceptions raised by the control during the call are not caught here and reach the
            // caller unchanged.
            int ret = ocx.IVS_OCX_AdjustSpeed4TVWall(lWndID);
            // Every code is returned as a value and never turned into an exception, whether it is
            // zero or not.
            return ret;
        }

        /// <summary>
        /// Both arguments pass through untouched. A null pStreamID is forwarded as null rather than
        /// being replaced with an empty string.
        /// </summary>
        public virtual int IVS_OCX_SetStreamID(int lWndID, string pStreamID) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetStreamID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_SetStreamID(lWndID, pStreamID);
            return ret;
        }

        /// <summary>
        /// The result type is int, so this wrapper hands back only the control's integer code and
        /// not any configuration text.
        /// </summary>
        public virtual int IVS_OCX_GetTVWallPortConfig(string pDecoderID) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetTVWallPortConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_GetTVWallPortConfig(pDecoderID);
            return ret;
        }

        /// <summary>
        /// Takes a single settings string and no decoder ID, and forwards that string exactly as
        /// given.
        /// </summary>
        public virtual int IVS_OCX_SetTVWallPortConfig(string pConfigPara) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetTVWallPortConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_SetTVWallPortConfig(pConfigPara);
            return ret;
        }

        /// <summary>
        /// String-returning wrappers pass back the control's string reference directly. This code
        /// does not test it for null or empty, so callers must do that before parsing it.
        /// </summary>
        public virtual string IVS_OCX_QueryDevCg(string pDevCode) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_QueryDevCg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_QueryDevCg(pDevCode);
            return ret;
        }

        /// <summary>
        /// The XML parameter is not checked for well-formedness here. A malformed document is
        /// handled, if at all, by the control.
        /// </summary>
        public virtual int IVS_OCX_ModDevCg(string pParaXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModDevCg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_ModDevCg(pParaXml);
            return ret;
        }

        /// <summary>
        /// Like the port-config getter above, this returns an int code rather than text.
        /// </summary>
        public virtual int IVS_OCX_GetTVWallAbility(string pDecoderID) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetTVWallAbility", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_GetTVWallAbility(pDecoderID);
            return ret;
        }

        /// <summary>
        /// The name is used as it stands, and the exception string repeats the same spelling.
        /// Renaming the method means changing the string too, while the call on ocx must keep
        /// matching the control's own member name.
        /// </summary>
        public virtual string IVS_OCX_GueryClusterCgListByDev(string pQueryXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GueryClusterCgListByDev", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GueryClusterCgListByDev(pQueryXml);
            return ret;
        }

        /// <summary>
        /// pDomainCode and pNvrCode are both strings, so the compiler cannot catch them being
        /// swapped. The forward keeps them in declaration order.
        /// </summary>
        public virtual string IVS_OCX_QueryNvrIO(string pDomainCode, string pNvrCode) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_QueryNvrIO", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_QueryNvrIO(pDomainCode, pNvrCode);
            return ret;
        }

        /// <summary>
        /// Pairs by name with the query above, but returns an int code where the query returns a
        /// string.
        /// </summary>
        public virtual int IVS_OCX_SetNvrIO(string pDomainCode, string pReq) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetNvrIO", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_SetNvrIO(pDomainCode, pReq);
            return ret;
        }

        /// <summary>
        /// Only the file name string is handed over. No path resolution or existence check happens
        /// in .NET, so an empty or relative name goes to the control as is.
        /// </summary>
        public virtual int IVS_OCX_MapUpload(string pFileName) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_MapUpload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_MapUpload(pFileName);
            return ret;
        }

        /// <summary>
        /// Takes the same single file-name argument as the upload wrapper, with the same lack of
        /// checks.
        /// </summary>
        public virtual int IVS_OCX_MapDownload(string pFileName) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_MapDownload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_MapDownload(pFileName);
            return ret;
        }

        /// <summary>
        /// The request XML is forwarded verbatim. Any escaping or encoding must already be done by
        /// the caller.
        /// </summary>
        public virtual int IVS_OCX_AddShadowDev(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddShadowDev", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_AddShadowDev(pReqXml);
            return ret;
        }

        /// <summary>
        /// Shares its parameter shape with AddShadowDev, but calls a different member on ocx. The
        /// two are kept apart only by the name used in each forward.
        /// </summary>
        public virtual int IVS_OCX_ShadowDevSyncNotify(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ShadowDevSyncNotify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_ShadowDevSyncNotify(pReqXml);
            return ret;
        }

        /// <summary>
        /// The flag and the domain code are forwarded in this order. Neither has a default, so the
        /// caller must always supply both.
        /// </summary>
        public virtual int IVS_OCX_SetProgressionTransmit(bool bSupportProgressionTransmit, string pDomainCode) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetProgressionTransmit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_SetProgressionTransmit(bSupportProgressionTransmit, pDomainCode);
            return ret;
        }

        /// <summary>
        /// Returns an int code. The request string is neither parsed nor stored here.
        /// </summary>
        public virtual int IVS_OCX_EditDevAlarmOper(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_EditDevAlarmOper", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_EditDevAlarmOper(pReqXml);
            return ret;
        }

        /// <summary>
        /// ulType is a uint, so negative command types cannot be expressed. The type and the XML go
        /// to the control together, and its string reply comes back unchanged.
        /// </summary>
        public virtual string IVS_OCX_GeneralCmd(uint ulType, string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GeneralCmd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GeneralCmd(ulType, pReqXml);
            return ret;
        }

        /// <summary>
        /// The two indexes are not compared here. For example, a call with ulFromIndex 10 and
        /// ulToIndex 1 is forwarded as 10 and 1, so any ordering or paging rule is applied, if at
        /// all, by the control.
        /// </summary>
        public virtual string IVS_OCX_GetDeviceListByGrpID(string pGrpCode, uint ulFromIndex, uint ulToIndex) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceListByGrpID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GetDeviceListByGrpID(pGrpCode, ulFromIndex, ulToIndex);
            return ret;
        }

        /// <summary>
        /// The plaintext and key strings pass straight to the control and its string result is
        /// returned. No encoding, padding or key-length handling happens in this wrapper.
        /// </summary>
        public virtual string IVS_OCX_Aes256CbcEncodeEx(string pszPlain, string pszKey) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_Aes256CbcEncodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_Aes256CbcEncodeEx(pszPlain, pszKey);
            return ret;
        }

        /// <summary>
        /// Unlock returns an int code, while the matching LockRecord below returns a string, so
        /// results from the two calls need different handling.
        /// </summary>
        public virtual int IVS_OCX_UnlockRecord(string pUnlockXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_UnlockRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_UnlockRecord(pUnlockXml);
            return ret;
        }

        /// <summary>
        /// Returns the control's string reply rather than a status code, unlike UnlockRecord above.
        /// </summary>
        public virtual string IVS_OCX_LockRecord(string pLockXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_LockRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_LockRecord(pLockXml);
            return ret;
        }

        /// <summary>
        /// A single camera code goes in and the control's string comes back. No caching happens
        /// here, so each call reaches the control again.
        /// </summary>
        public virtual string IVS_OCX_GetVideoNumAndResource(string pCameraCode) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetVideoNumAndResource", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GetVideoNumAndResource(pCameraCode);
            return ret;
        }

        /// <summary>
        /// Both backup-record lock wrappers return int, unlike LockRecord, which returns string.
        /// </summary>
        public virtual int IVS_OCX_UnlockBackupRecord(string pUnlockXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_UnlockBackupRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_UnlockBackupRecord(pUnlockXml);
            return ret;
        }

        /// <summary>
        /// Mirrors UnlockBackupRecord, taking one XML string and returning the control's int code.
        /// </summary>
        public virtual int IVS_OCX_LockBackupRecord(string pLockXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_LockBackupRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_LockBackupRecord(pLockXml);
            return ret;
        }

        /// <summary>
        /// The time strings are passed as text, so their format is whatever the control accepts.
        /// lFromIndex and lToIndex are signed ints here, unlike the uint indexes of
        /// GetDeviceListByGrpID, so negative values compile and are forwarded.
        /// </summary>
        public virtual string IVS_OCX_GetMotionRangeDataPlatform(string pCameraCode, string pStartTime, string pEndTime, int lFromIndex, int lToIndex) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetMotionRangeDataPlatform", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GetMotionRangeDataPlatform(pCameraCode, pStartTime, pEndTime, lFromIndex, lToIndex);
            return ret;
        }

        /// <summary>
        /// Five string arguments are forwarded positionally. Keeping the order domain, NVR, camera,
        /// name, time in the call is what keeps each value in its intended slot.
        /// </summary>
        public virtual int IVS_OCX_AddBookmarkForBackup(string pDomainCode, string pNvrCode, string pCameraCode, string pBookmarkName, string pBookmarkTime) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddBookmarkForBackup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_AddBookmarkForBackup(pDomainCode, pNvrCode, pCameraCode, pBookmarkName, pBookmarkTime);
            return ret;
        }

        /// <summary>
        /// The bookmark query takes a single XML string, unlike the add, modify and delete wrappers
        /// around it, which take separate fields.
        /// </summary>
        public virtual string IVS_OCX_GetBookmarkListForBackup(string pQueryXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetBookmarkListForBackup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GetBookmarkListForBackup(pQueryXml);
            return ret;
        }

        /// <summary>
        /// ulBookmarkID is a uint and sits between the camera code and the new name in both the
        /// signature and the forwarded call.
        /// </summary>
        public virtual int IVS_OCX_ModifyBookmarkForBackup(string pDomainCode, string pNvrCode, string pCameraCode, uint ulBookmarkID, string pNewBookmarkName) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModifyBookmarkForBackup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_ModifyBookmarkForBackup(pDomainCode, pNvrCode, pCameraCode, ulBookmarkID, pNewBookmarkName);
            return ret;
        }

        /// <summary>
        /// Takes the same leading four arguments as the modify wrapper, minus the new name, and
        /// returns an int code.
        /// </summary>
        public virtual int IVS_OCX_DeleteBookmarkForBackup(string pDomainCode, string pNvrCode, string pCameraCode, uint ulBookmarkID) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DeleteBookmarkForBackup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_DeleteBookmarkForBackup(pDomainCode, pNvrCode, pCameraCode, ulBookmarkID);
            return ret;
        }


        /// <summary>
        /// Each OMU report query below has one shape: one request XML string in, the control's
        /// string reply out. Each report also has its own Detail counterpart.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryDevReport(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryDevReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryDevReport(pReqXml);
            return ret;
        }

        /// <summary>
        /// The Detail variant is a separate member on ocx. It does not call or depend on the
        /// summary query above.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryDevReportDetail(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryDevReportDetail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryDevReportDetail(pReqXml);
            return ret;
        }

        /// <summary>
        /// Follows the same single-XML, string-result shape as the other report queries.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryRealtimeReport(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryRealtimeReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryRealtimeReport(pReqXml);
            return ret;
        }

        /// <summary>
        /// Like every Detail query here, it needs no prior summary call as far as this code goes.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryRealtimeReportDetail(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryRealtimeReportDetail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryRealtimeReportDetail(pReqXml);
            return ret;
        }

        /// <summary>
        /// Follows the same single-XML, string-result shape as the other report queries.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryQDReport(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryQDReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryQDReport(pReqXml);
            return ret;
        }

        /// <summary>
        /// Forwards to its own member on ocx, just as the other Detail queries do.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryQDReportDetail(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryQDReportDetail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryQDReportDetail(pReqXml);
            return ret;
        }

        /// <summary>
        /// Follows the same single-XML, string-result shape as the other report queries.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryRecordPlanReport(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryRecordPlanReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryRecordPlanReport(pReqXml);
            return ret;
        }

        /// <summary>
        /// Follows the same single-XML, string-result shape as the other report queries.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryRecordPlanReportDetail(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryRecordPlanReportDetail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryRecordPlanReportDetail(pReqXml);
            return ret;
        }

        /// <summary>
        /// Follows the same single-XML, string-result shape as the other report queries.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryRecordIntegralityReport(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryRecordIntegralityReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryRecordIntegralityReport(pReqXml);
            return ret;
        }

        /// <summary>
        /// Follows the same single-XML, string-result shape as the other report queries.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryRecordIntegralityReportDetail(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryRecordIntegralityReportDetail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryRecordIntegralityReportDetail(pReqXml);
            return ret;
        }

        /// <summary>
        /// Follows the same single-XML, string-result shape as the other report queries.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryPacketLossRateReport(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryPacketLossRateReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryPacketLossRateReport(pReqXml);
            return ret;
        }

        /// <summary>
        /// Follows the same single-XML, string-result shape as the other report queries.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryPacketLossRateReportDetail(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryPacketLossRateReportDetail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryPacketLossRateReportDetail(pReqXml);
            return ret;
        }

        /// <summary>
        /// Has no Detail counterpart alongside it, unlike the other report queries in this group.
        /// </summary>
        public virtual string IVS_OCX_OMUQueryDiskUsageRateReport(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryDiskUsageRateReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUQueryDiskUsageRateReport(pReqXml);
            return ret;
        }

        /// <summary>
        /// The setter returns an int code while the getter below returns a string, although both
        /// take one request XML.
        /// </summary>
        public virtual int IVS_OCX_SetDevGroupRemark(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetDevGroupRemark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_SetDevGroupRemark(pReqXml);
            return ret;
        }

        /// <summary>
        /// Reads the remark back as the control's string reply. Nothing set through the wrapper
        /// above is cached locally.
        /// </summary>
        public virtual string IVS_OCX_GetDevGroupRemark(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetDevGroupRemark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GetDevGroupRemark(pReqXml);
            return ret;
        }

        /// <summary>
        /// Add returns a string, whereas the modify and delete rule wrappers return int codes.
        /// </summary>
        public virtual string IVS_OCX_OMUAddAlarmLinkageRule(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUAddAlarmLinkageRule", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUAddAlarmLinkageRule(pReqXml);
            return ret;
        }

        /// <summary>
        /// Returns an int code for a rule change described entirely by the request XML.
        /// </summary>
        public virtual int IVS_OCX_OMUModAlarmLinkageRule(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUModAlarmLinkageRule", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_OMUModAlarmLinkageRule(pReqXml);
            return ret;
        }

        /// <summary>
        /// Deletion, like modification, returns an int code and keeps no local list of rules.
        /// </summary>
        public virtual int IVS_OCX_OMUDelAlarmLinkageRule(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUDelAlarmLinkageRule", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_OMUDelAlarmLinkageRule(pReqXml);
            return ret;
        }

        /// <summary>
        /// The list query and the detail query below each take their own request XML and return the
        /// control's string.
        /// </summary>
        public virtual string IVS_OCX_OMUGetAlarmLinkageRuleList(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUGetAlarmLinkageRuleList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUGetAlarmLinkageRuleList(pReqXml);
            return ret;
        }

        /// <summary>
        /// Fetches one rule's details through a separate member on ocx. It does not go through the
        /// list query above.
        /// </summary>
        public virtual string IVS_OCX_OMUGetAlarmLinkageRuleDetail(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUGetAlarmLinkageRuleDetail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUGetAlarmLinkageRuleDetail(pReqXml);
            return ret;
        }

        /// <summary>
        /// Single request XML in and a string out, following the other OMU wrappers.
        /// </summary>
        public virtual string IVS_OCX_OMUGetDevTypeByNodeCode(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_OMUGetDevTypeByNodeCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_OMUGetDevTypeByNodeCode(pReqXml);
            return ret;
        }

        /// <summary>
        /// Takes no arguments, yet still checks ocx first, since the null check guards the call
        /// itself and not any argument.
        /// </summary>
        public virtual string IVS_OCX_GetPrerecordCameraList() {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetPrerecordCameraList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GetPrerecordCameraList();
            return ret;
        }

        /// <summary>
        /// Pairs a signed window ID with an unsigned value and forwards both unchanged.
        /// </summary>
        public virtual int IVS_OCX_VerifyWatermark(int lWndID, uint ulVerifyWatermark) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_VerifyWatermark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_VerifyWatermark(lWndID, ulVerifyWatermark);
            return ret;
        }

        /// <summary>
        /// The confirm and cancel wrappers each take one info string and return an int code.
        /// </summary>
        public virtual int IVS_OCX_WatermarkAlarmConfirm(string pConfirmInfo) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_WatermarkAlarmConfirm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_WatermarkAlarmConfirm(pConfirmInfo);
            return ret;
        }

        /// <summary>
        /// Independent of the confirm call, so this code allows either one to be called without the
        /// other.
        /// </summary>
        public virtual int IVS_OCX_WatermarkAlarmCancel(string pCancelInfo) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_WatermarkAlarmCancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_WatermarkAlarmCancel(pCancelInfo);
            return ret;
        }

        /// <summary>
        /// Returns the control's string for the given query XML.
        /// </summary>
        public virtual string IVS_OCX_QueryWatermarkAlarmList(string pQueryXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_QueryWatermarkAlarmList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_QueryWatermarkAlarmList(pQueryXml);
            return ret;
        }

        /// <summary>
        /// Returns a string rather than a number, despite the WndID in its name. Both IDs are uint,
        /// so negative values cannot be passed.
        /// </summary>
        public virtual string IVS_OCX_GetPaneWndID(uint ulTVWallID, uint ulPaneID) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetPaneWndID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GetPaneWndID(ulTVWallID, ulPaneID);
            return ret;
        }

        /// <summary>
        /// Starts playback for a window using a file name and a parameter string. No record of
        /// active windows is kept here.
        /// </summary>
        public virtual int IVS_OCX_StartLocalPlayBack(int lWndID, string pFileName, string pPlaybackParam) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StartLocalPlayBack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_StartLocalPlayBack(lWndID, pFileName, pPlaybackParam);
            return ret;
        }

        /// <summary>
        /// Because no playback state is tracked in this class, a stop for a window never started is
        /// still forwarded to the control.
        /// </summary>
        public virtual int IVS_OCX_StopLocalPlayBack(int lWndID) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopLocalPlayBack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_StopLocalPlayBack(lWndID);
            return ret;
        }

        /// <summary>
        /// lCapabilityType is a signed int passed through without range checking, together with the
        /// device code.
        /// </summary>
        public virtual string IVS_OCX_GetDeviceCapability(int lCapabilityType, string pDevCode) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceCapability", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GetDeviceCapability(lCapabilityType, pDevCode);
            return ret;
        }

        /// <summary>
        /// Vendor and port are forwarded as uint values. Neither is stored in this class.
        /// </summary>
        public virtual int IVS_OCX_StartNetKeyBoard(uint ulNetKeyBoardVendor, uint ulPort) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StartNetKeyBoard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_StartNetKeyBoard(ulNetKeyBoardVendor, ulPort);
            return ret;
        }

        /// <summary>
        /// Takes no arguments, and this code does not require a prior start call.
        /// </summary>
        public virtual int IVS_OCX_StopNetKeyBoard() {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_StopNetKeyBoard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_StopNetKeyBoard();
            return ret;
        }

        /// <summary>
        /// Only forwards the new port. It does not update anything kept by this class, since no
        /// port is stored here.
        /// </summary>
        public virtual int IVS_OCX_SetNetKeyBoardPort(uint ulPort) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetNetKeyBoardPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_SetNetKeyBoardPort(ulPort);
            return ret;
        }

        /// <summary>
        /// Returns the control's string reply for the plan query XML.
        /// </summary>
        public virtual string IVS_OCX_GetCameraPlanInfo(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraPlanInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GetCameraPlanInfo(pReqXml);
            return ret;
        }

        /// <summary>
        /// Set returns an int code, while the matching Get below returns a string.
        /// </summary>
        public virtual int IVS_OCX_SetExDomainRecordPolicy(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_SetExDomainRecordPolicy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.IVS_OCX_SetExDomainRecordPolicy(pReqXml);
            return ret;
        }

        /// <summary>
        /// Reads the policy back as a string built by the control, without local caching.
        /// </summary>
        public virtual string IVS_OCX_GetExDomainRecordPolicy(string pReqXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_GetExDomainRecordPolicy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_GetExDomainRecordPolicy(pReqXml);
            return ret;
        }

        /// <summary>
        /// Add, modify and delete for these plans all return strings rather than int codes.
        /// </summary>
        public virtual string IVS_OCX_AddExDomainRecordPlan(string pRecordPlanXml) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_AddExDomainRecordPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_AddExDomainRecordPlan(pRecordPlanXml);
            return ret;
        }

        /// <summary>
        /// The parameter is named differently from the add wrapper's, but it is still a single
        /// string forwarded verbatim.
        /// </summary>
        public virtual string IVS_OCX_ModExDomainRecordPlan(string pRecordPlan) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_ModExDomainRecordPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_ModExDomainRecordPlan(pRecordPlan);
            return ret;
        }

        /// <summary>
        /// Passes the delete request XML through and returns the control's string reply, with no
        /// exception handling.
        /// </summary>
        public virtual string IVS_OCX_DelExDomainRecordPlan(string pDelRecPlanXML) {
            if ((object)ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IVS_OCX_DelExDomainRecordPlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.IVS_OCX_DelExDomainRecordPlan(pDelRecPlanXML);
            return ret;
        }
    }
}
