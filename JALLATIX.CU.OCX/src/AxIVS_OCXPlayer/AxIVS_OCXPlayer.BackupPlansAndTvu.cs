/*
 * Exposes a group of the hosted ActiveX player's methods to managed callers: backup and metadata
 * plans, decoder and TV wall playback, storage and version queries, map files, locked records,
 * polygon graphics, and the Tvu and NKB calls. Every method follows the same pattern. It checks
 * the shared ocx field, and if that field is null it throws AxHost.InvalidActiveXStateException
 * naming itself. Otherwise it passes its arguments unchanged to the same-named member of ocx and
 * returns that result as is. No method keeps state, checks or parses its arguments, or catches
 * exceptions, and the only precondition is a non-null ocx.
 */
using System;
using System.Windows.Forms;

namespace AxIVS_OCXPlayer
{
  public partial class AxIVS_OCXPlayer : AxHost
  {
    /// <summary>
    /// Returns the control's string for the query. pQueryInfo is handed over uninspected, so an
    /// empty, null or malformed value reaches the control as given, and its problems show only in
    /// what the control returns or throws.
    /// </summary>
    public virtual System.String IVS_OCX_GetImgBackupPlan(System.String pQueryInfo)
    {
      // The guard runs before any argument is used. With ocx null the call always fails with this
      // exception, whatever the arguments hold.
      if (ocx == null)
      {
        // The string literal must equal this method's name so the exception reports the right
        // member; a block copied for a new method without changing the literal would name the
        // wrong one. MethodInvoke marks the failed access as a method call rather than a property
        // get or set.
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetImgBackupPlan",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      // The result comes back exactly as the control produced it. It is not trimmed, parsed or
      // checked for null, so callers must handle its format and any null themselves.
      System.String __retVal = ocx.IVS_OCX_GetImgBackupPlan(pQueryInfo);
      return __retVal;
    }
    /// <summary>
    /// Reports its outcome as a string. The next method takes the same kind of request text but
    /// returns an Int32, so callers of the pair must handle two result shapes.
    /// </summary>
    public virtual System.String IVS_OCX_SyncDvrVideoChannel(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SyncDvrVideoChannel",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_SyncDvrVideoChannel(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// The Int32 status is returned raw; nothing here maps it to success, failure or an exception.
    /// </summary>
    public virtual System.Int32 IVS_OCX_SetDvrChannelEnable(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetDvrChannelEnable",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_SetDvrChannelEnable(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Creates through the control and returns a string, unlike the Int32 returned by the modify
    /// call below. ulFocusSwitch is unsigned, so a caller casting -1 from int in an unchecked
    /// context sends 4294967295.
    /// </summary>
    public virtual System.String IVS_OCX_AddPTZPreset2(System.String pCameraCode, System.String pPresetName, System.UInt32 ulFocusSwitch)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddPTZPreset2",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_AddPTZPreset2(pCameraCode, pPresetName, ulFocusSwitch);
      return __retVal;
    }
    /// <summary>
    /// Arguments are positional and forwarded in this exact order: camera code, preset index, name,
    /// focus switch. Swapping the two UInt32 values compiles silently but changes what the control
    /// receives.
    /// </summary>
    public virtual System.Int32 IVS_OCX_ModPTZPreset2(System.String pCameraCode, System.UInt32 ulPresetIndex, System.String pPresetName, System.UInt32 ulFocusSwitch)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModPTZPreset2",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_ModPTZPreset2(pCameraCode, ulPresetIndex, pPresetName, ulFocusSwitch);
      return __retVal;
    }
    /// <summary>
    /// Looks the configuration up by pDecoderID and returns the control's string without parsing
    /// it.
    /// </summary>
    public virtual System.String IVS_OCX_GetDecoderConfig(System.String pDecoderID)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDecoderConfig",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetDecoderConfig(pDecoderID);
      return __retVal;
    }
    /// <summary>
    /// Takes one pParam string and returns an Int32. Nothing here requires pParam to come from a
    /// prior IVS_OCX_GetDecoderConfig result; the control alone judges it.
    /// </summary>
    public virtual System.Int32 IVS_OCX_SetDecoderConfig(System.String pParam)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetDecoderConfig",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_SetDecoderConfig(pParam);
      return __retVal;
    }
    /// <summary>
    /// Five arguments go through in order: wall id, camera list, play parameters, window id and
    /// ulTransID. The ids are unsigned and the strings are forwarded as is, including empty ones.
    /// </summary>
    public virtual System.Int32 IVS_OCX_StartRealPlayTVWallPatrol(System.UInt32 ulTVWallID, System.String pCameraList, System.String pPlayParam, System.UInt32 ulWndID, System.UInt32 ulTransID)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartRealPlayTVWallPatrol",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_StartRealPlayTVWallPatrol(ulTVWallID, pCameraList, pPlayParam, ulWndID, ulTransID);
      return __retVal;
    }
    /// <summary>
    /// Takes only the wall and window ids. The wrapper keeps no record of started patrols, so a
    /// stop for a window that was never started still reaches the control, and the control's result
    /// decides the outcome.
    /// </summary>
    public virtual System.Int32 IVS_OCX_StopRealPlayTVWallPatrol(System.UInt32 ulTVWallID, System.UInt32 ulWndID)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopRealPlayTVWallPatrol",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_StopRealPlayTVWallPatrol(ulTVWallID, ulWndID);
      return __retVal;
    }
    /// <summary>
    /// ulCommand is a plain unsigned number with no enum or range check here. Any value, such as 0
    /// or 4294967295, is forwarded, together with pParam, for the control to interpret.
    /// </summary>
    public virtual System.Int32 IVS_OCX_TVWallPlayControl(System.UInt32 ulTVWallID, System.UInt32 ulWndID, System.UInt32 ulCommand, System.String pParam)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_TVWallPlayControl",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_TVWallPlayControl(ulTVWallID, ulWndID, ulCommand, pParam);
      return __retVal;
    }
    /// <summary>
    /// timeLen is a signed Int32, unlike the unsigned ids used elsewhere in this class, so a
    /// negative length passes through unchanged.
    /// </summary>
    public virtual System.Int32 IVS_OCX_SetStorageRedundanceStrategy(System.String pStrategy, System.Int32 timeLen)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetStorageRedundanceStrategy",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_SetStorageRedundanceStrategy(pStrategy, timeLen);
      return __retVal;
    }
    /// <summary>
    /// Returns the strategy as the control's string. Its layout is defined by the control, not by
    /// this wrapper.
    /// </summary>
    public virtual System.String IVS_OCX_GetStorageRedundanceStrategy(System.String pParam)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetStorageRedundanceStrategy",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetStorageRedundanceStrategy(pParam);
      return __retVal;
    }
    /// <summary>
    /// Both parameters are strings in the order domain code, then query info. Swapping them
    /// compiles without warning, so check the order at call sites.
    /// </summary>
    public virtual System.String IVS_OCX_GetShareCatalogListEx(System.String pDomainCode, System.String pQueryInfo)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetShareCatalogListEx",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetShareCatalogListEx(pDomainCode, pQueryInfo);
      return __retVal;
    }
    /// <summary>
    /// Same parameter shape and order as the share catalog query above, forwarded untouched.
    /// </summary>
    public virtual System.String IVS_OCX_GetExDomainListEx(System.String pDomainCode, System.String pQueryInfo)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetExDomainListEx",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetExDomainListEx(pDomainCode, pQueryInfo);
      return __retVal;
    }
    /// <summary>
    /// Queries by pNodeCode and returns the control's version text without parsing it.
    /// </summary>
    public virtual System.String IVS_OCX_QueryVersion(System.String pNodeCode)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_QueryVersion",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_QueryVersion(pNodeCode);
      return __retVal;
    }
    /// <summary>
    /// Takes no arguments but still needs a non-null ocx, so it cannot report a version before the
    /// control is available.
    /// </summary>
    public virtual System.String IVS_OCX_QueryPlatformVersion()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_QueryPlatformVersion",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_QueryPlatformVersion();
      return __retVal;
    }
    /// <summary>
    /// pOutBuf is a 64-bit integer, not a managed array. Nothing here allocates, pins or checks
    /// anything it may refer to, or relates it to ulSize; both are forwarded as plain numbers and
    /// the Int32 result is returned uninterpreted.
    /// </summary>
    public virtual System.Int32 IVS_OCX_Aes256CbcDecodeEx2(System.String pszCipher, System.String pszKey, System.UInt64 pOutBuf, System.UInt32 ulSize)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_Aes256CbcDecodeEx2",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_Aes256CbcDecodeEx2(pszCipher, pszKey, pOutBuf, ulSize);
      return __retVal;
    }
    /// <summary>
    /// Sets the policy from one XML string and returns an Int32 status. The getter below is keyed
    /// by camera code instead, so the two calls do not share a parameter shape.
    /// </summary>
    public virtual System.Int32 IVS_OCX_SetMetaDataPolicyByTime(System.String pMetaDataPolicyXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetMetaDataPolicyByTime",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_SetMetaDataPolicyByTime(pMetaDataPolicyXml);
      return __retVal;
    }
    /// <summary>
    /// Returns the policy for one camera code as the control's string.
    /// </summary>
    public virtual System.String IVS_OCX_GetMetaDataPolicyByTime(System.String pCameraCode)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetMetaDataPolicyByTime",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetMetaDataPolicyByTime(pCameraCode);
      return __retVal;
    }
    /// <summary>
    /// Addresses the decoder by pDecoderID, the same identifier IVS_OCX_GetDecoderConfig takes, and
    /// returns an Int32 status.
    /// </summary>
    public virtual System.Int32 IVS_OCX_HWDecoderStopAllChannel(System.String pDecoderID)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_HWDecoderStopAllChannel",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_HWDecoderStopAllChannel(pDecoderID);
      return __retVal;
    }
    /// <summary>
    /// ulDeviceType is forwarded as a raw unsigned number with pReqXml. The result is a string, not
    /// a status code, despite the setter-style name.
    /// </summary>
    public virtual System.String IVS_OCX_SetDeviceLongitudeAndLatitude(System.UInt32 ulDeviceType, System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetDeviceLongitudeAndLatitude",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_SetDeviceLongitudeAndLatitude(ulDeviceType, pReqXml);
      return __retVal;
    }
    /// <summary>
    /// The add, modify and delete calls for metadata backup plans all take the full plan text in
    /// pBackupPlan and return Int32. Each forwards it whole, with no extraction of ids here.
    /// </summary>
    public virtual System.Int32 IVS_OCX_AddMetadataBackupPlan(System.String pBackupPlan)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddMetadataBackupPlan",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_AddMetadataBackupPlan(pBackupPlan);
      return __retVal;
    }
    /// <summary>
    /// Passes the whole plan text; matching it to an existing plan is left entirely to the control.
    /// </summary>
    public virtual System.Int32 IVS_OCX_ModifyMetadataBackupPlan(System.String pBackupPlan)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyMetadataBackupPlan",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_ModifyMetadataBackupPlan(pBackupPlan);
      return __retVal;
    }
    /// <summary>
    /// Delete also receives the full pBackupPlan string, not a separate id.
    /// </summary>
    public virtual System.Int32 IVS_OCX_DeleteMetadataBackupPlan(System.String pBackupPlan)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteMetadataBackupPlan",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_DeleteMetadataBackupPlan(pBackupPlan);
      return __retVal;
    }
    /// <summary>
    /// The query counterpart returns a string rather than a status, matching
    /// IVS_OCX_GetImgBackupPlan.
    /// </summary>
    public virtual System.String IVS_OCX_GetMetadataBackupPlan(System.String pQueryInfo)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetMetadataBackupPlan",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetMetadataBackupPlan(pQueryInfo);
      return __retVal;
    }
    /// <summary>
    /// Forwards the request XML and returns the group listing as the control's string.
    /// </summary>
    public virtual System.String IVS_OCX_GetDeviceGroupByDomain(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceGroupByDomain",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetDeviceGroupByDomain(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// pFileName goes to the control as given. Nothing here checks that the path exists, is
    /// absolute or is readable.
    /// </summary>
    public virtual System.Int32 IVS_OCX_MapFileUpload(System.String pFileName, System.String pDomainCode)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_MapFileUpload",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_MapFileUpload(pFileName, pDomainCode);
      return __retVal;
    }
    /// <summary>
    /// The local file name is forwarded without any check on the directory or existing files. The
    /// Int32 result is the only outcome the caller sees.
    /// </summary>
    public virtual System.Int32 IVS_OCX_MapFileDownload(System.String pLocalFileName, System.String pDomainCode)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_MapFileDownload",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_MapFileDownload(pLocalFileName, pDomainCode);
      return __retVal;
    }
    /// <summary>
    /// Returns a string, so the outcome of the shift must be read from that text.
    /// </summary>
    public virtual System.String IVS_OCX_ManualShift(System.String pReqDev)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_ManualShift",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_ManualShift(pReqDev);
      return __retVal;
    }
    /// <summary>
    /// Returns the locked records as the control's string.
    /// </summary>
    public virtual System.String IVS_OCX_GetLockedRecord(System.String pGetLockXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetLockedRecord",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetLockedRecord(pGetLockXml);
      return __retVal;
    }
    /// <summary>
    /// The size comes back as a string, not a number, so callers must parse it.
    /// </summary>
    public virtual System.String IVS_OCX_GetLockedRecordSize(System.String pGetLockSizeXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetLockedRecordSize",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetLockedRecordSize(pGetLockSizeXml);
      return __retVal;
    }
    /// <summary>
    /// Graphics are addressed by ulWindowID. The XML is forwarded unchecked, and the Int32 status
    /// is returned raw.
    /// </summary>
    public virtual System.Int32 IVS_OCX_SetPolygonGraphicsByPercent(System.UInt32 ulWindowID, System.String pGraphicsXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetPolygonGraphicsByPercent",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_SetPolygonGraphicsByPercent(ulWindowID, pGraphicsXml);
      return __retVal;
    }
    /// <summary>
    /// Reads back by the same window id used by the setter above and returns a string.
    /// </summary>
    public virtual System.String IVS_OCX_GetPolygonGraphicsByPercent(System.UInt32 ulWindowID)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetPolygonGraphicsByPercent",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetPolygonGraphicsByPercent(ulWindowID);
      return __retVal;
    }
    /// <summary>
    /// Forwards the request XML and returns the listing string as produced.
    /// </summary>
    public virtual System.String IVS_OCX_GetDeviceListInGreatNet(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceListInGreatNet",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetDeviceListInGreatNet(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Same shape as the device list query above: XML in, string out.
    /// </summary>
    public virtual System.String IVS_OCX_QuerySubDevInGreatNet(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_QuerySubDevInGreatNet",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_QuerySubDevInGreatNet(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Returns the count as a string, not an integer, like the locked record size call.
    /// </summary>
    public virtual System.String IVS_OCX_GetDeviceGroupNumByDomain(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceGroupNumByDomain",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetDeviceGroupNumByDomain(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// bEnable is an Int32, not a bool. Any integer, including values other than 0 and 1, is
    /// forwarded unchanged.
    /// </summary>
    public virtual System.Int32 IVS_OCX_EnableTLS(System.Int32 bEnable)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_EnableTLS",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_EnableTLS(bEnable);
      return __retVal;
    }
    /// <summary>
    /// Takes no arguments and returns the flag as an Int32 exactly as reported.
    /// </summary>
    public virtual System.Int32 IVS_OCX_QueryImageEncryptEnableFlag()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_QueryImageEncryptEnableFlag",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_QueryImageEncryptEnableFlag();
      return __retVal;
    }
    /// <summary>
    /// lEnableImageEncrypt is forwarded as a raw Int32 with no mapping to true or false.
    /// </summary>
    public virtual System.Int32 IVS_OCX_ModifyImageEncryptEnableFlag(System.Int32 lEnableImageEncrypt)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyImageEncryptEnableFlag",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_ModifyImageEncryptEnableFlag(lEnableImageEncrypt);
      return __retVal;
    }
    /// <summary>
    /// Returns whatever string the control gives for the request.
    /// </summary>
    public virtual System.String IVS_OCX_GetHelpFileUrl(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetHelpFileUrl",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetHelpFileUrl(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// The confirmation outcome comes back as a string.
    /// </summary>
    public virtual System.String IVS_OCX_ManualConfirmAlarm(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_ManualConfirmAlarm",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_ManualConfirmAlarm(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// The batch variant takes one request XML and returns a string, while the single
    /// IVS_OCX_SetMetaDataPolicyByTime returns an Int32.
    /// </summary>
    public virtual System.String IVS_OCX_SetBatchMetaDataPolicyByTime(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetBatchMetaDataPolicyByTime",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_SetBatchMetaDataPolicyByTime(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Batch request in, string out, with no splitting of the batch here.
    /// </summary>
    public virtual System.String IVS_OCX_SetBatchCameraBackupConfig(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetBatchCameraBackupConfig",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_SetBatchCameraBackupConfig(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// The whole batch is sent in one call. Any per-item results can only be read from the returned
    /// string.
    /// </summary>
    public virtual System.String IVS_OCX_DeleteBatchRecordPlan(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteBatchRecordPlan",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_DeleteBatchRecordPlan(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Forwarded as a single request; the wrapper does not loop or retry.
    /// </summary>
    public virtual System.String IVS_OCX_ModifyBatchRecordBackupPlan(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyBatchRecordBackupPlan",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_ModifyBatchRecordBackupPlan(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// One call for the whole batch, string result.
    /// </summary>
    public virtual System.String IVS_OCX_DeleteBatchRecordBackupPlan(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteBatchRecordBackupPlan",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_DeleteBatchRecordBackupPlan(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Batch modify of metadata backup plans. Unlike the single IVS_OCX_ModifyMetadataBackupPlan,
    /// it returns a string, not an Int32.
    /// </summary>
    public virtual System.String IVS_OCX_ModifyBatchMetadataBackupPlan(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyBatchMetadataBackupPlan",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_ModifyBatchMetadataBackupPlan(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Batch delete, returning a string where the single delete returns an Int32.
    /// </summary>
    public virtual System.String IVS_OCX_DeleteBatchMetadataBackupPlan(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteBatchMetadataBackupPlan",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_DeleteBatchMetadataBackupPlan(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// The Tvu and NKB calls from here on take one pReqXml string and return the control's string,
    /// except where a signature shows otherwise.
    /// </summary>
    public virtual System.String IVS_OCX_GetEnabledNKBListByUserName(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetEnabledNKBListByUserName",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetEnabledNKBListByUserName(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Disable and enable are separate calls with the same shape; nothing here tracks which state
    /// was last set.
    /// </summary>
    public virtual System.String IVS_OCX_DisableTvuNKB(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_DisableTvuNKB",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_DisableTvuNKB(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Forwarded unchanged, like the disable call above.
    /// </summary>
    public virtual System.String IVS_OCX_EnableTvuNKB(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_EnableTvuNKB",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_EnableTvuNKB(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Sets the relation from XML; the getter below takes no arguments.
    /// </summary>
    public virtual System.String IVS_OCX_SetTvuCameraKeyRelation(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetTvuCameraKeyRelation",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_SetTvuCameraKeyRelation(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Has no parameters, yet is still guarded by the ocx null check.
    /// </summary>
    public virtual System.String IVS_OCX_GetTvuCameraKeyRelation()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetTvuCameraKeyRelation",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetTvuCameraKeyRelation();
      return __retVal;
    }
    /// <summary>
    /// Returns a string result rather than an Int32 status.
    /// </summary>
    public virtual System.String IVS_OCX_ModifyTvuDecoderInfo(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyTvuDecoderInfo",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_ModifyTvuDecoderInfo(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Forwards the request XML and returns the list string as produced.
    /// </summary>
    public virtual System.String IVS_OCX_GetTvuDecoderList(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetTvuDecoderList",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetTvuDecoderList(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Modify and get by NKB id share the pReqXml shape, and the wrapper does not pair or cache
    /// them.
    /// </summary>
    public virtual System.String IVS_OCX_ModifyUserListByNKBID(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyUserListByNKBID",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_ModifyUserListByNKBID(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Returns the user list as the control's string.
    /// </summary>
    public virtual System.String IVS_OCX_GetUserListByNKBID(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetUserListByNKBID",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetUserListByNKBID(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Forwards the request XML and returns the list string.
    /// </summary>
    public virtual System.String IVS_OCX_GetTvuNKBList(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetTvuNKBList",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetTvuNKBList(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Delete returns a string, like the other Tvu management calls.
    /// </summary>
    public virtual System.String IVS_OCX_DeleteTvuNKB(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteTvuNKB",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_DeleteTvuNKB(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// The parameter text passes through untouched.
    /// </summary>
    public virtual System.String IVS_OCX_SetTvuNKBParam(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetTvuNKBParam",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_SetTvuNKBParam(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Deleting a layout uses the same XML-in, string-out shape as the modify call below.
    /// </summary>
    public virtual System.String IVS_OCX_DeleteTvuWallLayout(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteTvuWallLayout",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_DeleteTvuWallLayout(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Forwarded as given; no layout checks here.
    /// </summary>
    public virtual System.String IVS_OCX_ModifyTvuWallLayout(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyTvuWallLayout",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_ModifyTvuWallLayout(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// The wall is selected through the request XML, not through a numeric id argument.
    /// </summary>
    public virtual System.String IVS_OCX_GetTvuWallInfoByID(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetTvuWallInfoByID",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetTvuWallInfoByID(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Forwards the request XML and returns the list string.
    /// </summary>
    public virtual System.String IVS_OCX_GetTvuWallList(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetTvuWallList",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_GetTvuWallList(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Returns a string result.
    /// </summary>
    public virtual System.String IVS_OCX_DeleteTvuDecoderInfo(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteTvuDecoderInfo",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_DeleteTvuDecoderInfo(pReqXml);
      return __retVal;
    }
    /// <summary>
    /// Unlike the XML calls around it, this takes positional arguments: wall id, camera code, play
    /// parameters and window id. It returns an Int32.
    /// </summary>
    public virtual System.Int32 IVS_OCX_StartTvuRealPlay(System.UInt32 ulTVWallID, System.String pCameraCode, System.String pRealplayParam, System.UInt32 ulWndID)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartTvuRealPlay",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_StartTvuRealPlay(ulTVWallID, pCameraCode, pRealplayParam, ulWndID);
      return __retVal;
    }
    /// <summary>
    /// Stops by wall and window id only. Like the TV wall patrol stop, nothing here checks that
    /// playback was started first.
    /// </summary>
    public virtual System.Int32 IVS_OCX_StopTvuRealPlay(System.UInt32 ulTVWallID, System.UInt32 ulWndID)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopTvuRealPlay",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.Int32 __retVal = ocx.IVS_OCX_StopTvuRealPlay(ulTVWallID, ulWndID);
      return __retVal;
    }
    /// <summary>
    /// Last wrapper in this group. It follows the same guard-then-forward pattern and returns the
    /// control's string unchanged.
    /// </summary>
    public virtual System.String IVS_OCX_TvuSwitchScreen(System.String pReqXml)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuSwitchScreen",AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      System.String __retVal = ocx.IVS_OCX_TvuSwitchScreen(pReqXml);
      return __retVal;
    }
  }
}
