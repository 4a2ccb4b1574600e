/*
 * Hosts an ActiveX player control on a Windows Forms surface through AxHost and exposes its
 * methods as ordinary .NET calls. A typed reference to the control's interface is held in one
 * field, and every public method below follows the same steps: check that reference, throw
 * AxHost.InvalidActiveXStateException naming the method if it is null, otherwise forward the
 * arguments unchanged and cast the result to String or Int32. Most requests and replies travel as
 * XML strings, so building and parsing them is up to the caller and the control. The other two
 * fields hold an event multicaster and a connection point cookie alongside the events declared
 * here.
 */
using IVS_OCXPlayer;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace AxIVS_OCXPlayer
{
[System.Windows.Forms.AxHost.ClsidAttribute("{6a04070b-ed54-4d20-b8c4-b1aeb7756d85}")]
[DesignTimeVisibleAttribute(true)]
public partial class AxIVS_OCXPlayer : System.Windows.Forms.AxHost
{
    /// <summary>
    /// Typed reference to the hosted control's interface. It starts null, and each wrapper checks
    /// it before use, so a call made while it is null gets a descriptive AxHost exception instead
    /// of a NullReferenceException.
    /// </summary>
    private IVS_OCXPlayer._DIVS_OCXPlayer ocx = null;
    /// <summary>
    /// Instance of the multicaster mentioned in the event comment below, kept in a field so the
    /// host holds a reference to it.
    /// </summary>
    private AxIVS_OCXPlayerEventMulticaster eventMulticaster;
    /// <summary>
    /// ConnectionPointCookie is the AxHost type that represents an advise connection between a COM
    /// event source and a sink object; its Disconnect method ends that connection.
    /// </summary>
    private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// Passes the class ID without braces to AxHost, which uses it to create the control. It is the
    /// same GUID as in the ClsidAttribute above, so the two must be changed together.
    /// </summary>
    public AxIVS_OCXPlayer() :
            base("6a04070b-ed54-4d20-b8c4-b1aeb7756d85")
    {
    }

    /// <summary>
    /// These events are raised by the RaiseOn* methods, which the event multicaster calls when the
    /// control fires the matching event.
    /// </summary>
    public event _DIVS_OCXPlayerEvents_IVS_OCX_EventEventHandler IVS_OCX_Event;
    /// <summary>
    /// Each event's delegate type comes from the interop assembly's _DIVS_OCXPlayerEvents types, so
    /// handler signatures follow the parameters of the control's events.
    /// </summary>
    public event _DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEventHandler OnOCXInfoButtonClick;
    public event _DIVS_OCXPlayerEvents_OnAlarmLinkageEventHandler OnAlarmLinkage;
    public event _DIVS_OCXPlayerEvents_OnAlarmReporterEventHandler OnAlarmReporter;
    public event _DIVS_OCXPlayerEvents_OnKeepAliveEventHandler OnKeepAlive;
    public event _DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEventHandler IVS_OCX_OnTVWall;
    public event _DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEventHandler IVS_OCX_Windows_Event;
    public event _DIVS_OCXPlayerEvents_OnNetKeyBoardEventHandler OnNetKeyBoard;
    /// <summary>
    /// Guard pattern used by every wrapper in this class. For example, with ocx null,
    /// IVS_OCX_TvuAddTvWall("&lt;req/&gt;") throws InvalidActiveXStateException carrying
    /// "IVS_OCX_TvuAddTvWall" and ActiveXInvokeKind.MethodInvoke, and the control is never called;
    /// with ocx set, the string goes through unchanged and the reply string is returned.
    /// </summary>
    public virtual System.String IVS_OCX_TvuAddTvWall(System.String pReqXml)
    {
        if (ocx == null)
        {
            // The method name here is a string literal, so renaming the wrapper means updating
            // this text too, or the exception will report the old name.
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuAddTvWall", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // pReqXml is not checked or parsed here; null or malformed text is passed through as is,
        // and what happens then depends on the control.
        System.String retVal = (System.String)ocx.IVS_OCX_TvuAddTvWall(pReqXml);
        return retVal;
    }

    /// <summary>
    /// Declared virtual like every wrapper here, so a derived host can override one call, for
    /// example to log its request, without touching the others.
    /// </summary>
    public virtual System.String IVS_OCX_TvuDelTvWall(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuDelTvWall", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_TvuDelTvWall(pReqXml);
        return retVal;
    }

    public virtual System.String IVS_OCX_TvuModifyTvWallName(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuModifyTvWallName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_TvuModifyTvWallName(pReqXml);
        return retVal;
    }

    public virtual System.String IVS_OCX_ImportModbusConfig(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_ImportModbusConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_ImportModbusConfig(pReqXml);
        return retVal;
    }

    public virtual System.String IVS_OCX_ExportModbusConfig(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_ExportModbusConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_ExportModbusConfig(pReqXml);
        return retVal;
    }

    /// <summary>
    /// Int32-returning wrappers hand back the control's number without reading it, so the caller
    /// must check the value itself.
    /// </summary>
    public virtual System.Int32 IVS_OCX_TvuSetCurrentTvWallInfo(System.String pCurrentTvWallInfo)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuSetCurrentTvWallInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.Int32 retVal = (System.Int32)ocx.IVS_OCX_TvuSetCurrentTvWallInfo(pCurrentTvWallInfo);
        return retVal;
    }

    /// <summary>
    /// Takes no arguments, so the only failure this wrapper itself can raise is the exception for a
    /// null ocx.
    /// </summary>
    public virtual System.String IVS_OCX_TvuGetCurrentTvWallInfo()
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuGetCurrentTvWallInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_TvuGetCurrentTvWallInfo();
        return retVal;
    }

    public virtual System.String IVS_OCX_TvuGetUserListByTvwall(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuGetUserListByTvwall", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_TvuGetUserListByTvwall(pReqXml);
        return retVal;
    }

    public virtual System.String IVS_OCX_TvuSetUserListByTvwall(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuSetUserListByTvwall", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_TvuSetUserListByTvwall(pReqXml);
        return retVal;
    }

    /// <summary>
    /// Report queries share the string-in, string-out shape; the wrapper neither caches nor pages
    /// results, so each call reaches the control.
    /// </summary>
    public virtual System.String IVS_OCX_OMUQueryPlatformReport(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryPlatformReport", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_OMUQueryPlatformReport(pReqXml);
        return retVal;
    }

    public virtual System.String IVS_OCX_OMUQueryPlatformReportDetail(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryPlatformReportDetail", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_OMUQueryPlatformReportDetail(pReqXml);
        return retVal;
    }

    public virtual System.String IVS_OCX_OMUQueryPushCameraReportDetail(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryPushCameraReportDetail", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_OMUQueryPushCameraReportDetail(pReqXml);
        return retVal;
    }

    /// <summary>
    /// Starting a diagnosis returns Int32 while IVS_OCX_GetStreamDiagnoseStatus returns a string.
    /// The wrapper keeps no state between the two calls, so any link between them is held by the
    /// control.
    /// </summary>
    public virtual System.Int32 IVS_OCX_StartStreamDiagnose(System.String pDiagnoseInfo)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartStreamDiagnose", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.Int32 retVal = (System.Int32)ocx.IVS_OCX_StartStreamDiagnose(pDiagnoseInfo);
        return retVal;
    }

    public virtual System.String IVS_OCX_GetStreamDiagnoseStatus()
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetStreamDiagnoseStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_GetStreamDiagnoseStatus();
        return retVal;
    }

    /// <summary>
    /// bEnable is an Int32, not a bool, and is forwarded without conversion, so any number the
    /// caller passes, not only 0 or 1, reaches the control unchanged.
    /// </summary>
    public virtual System.Int32 IVS_OCX_EnableOptimization(System.Int32 bEnable)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_EnableOptimization", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.Int32 retVal = (System.Int32)ocx.IVS_OCX_EnableOptimization(bEnable);
        return retVal;
    }

    public virtual System.String IVS_OCX_TvuGetTvwStatusByTvwall(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuGetTvwStatusByTvwall", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_TvuGetTvwStatusByTvwall(pReqXml);
        return retVal;
    }

    /// <summary>
    /// ulWndID and ulStatus are both UInt32 and are forwarded in declared order; swapping them at a
    /// call site still compiles, so only the caller can catch that mistake.
    /// </summary>
    public virtual System.Int32 IVS_OCX_SetTvwDeviceName(System.UInt32 ulWndID, System.String pDevName, System.UInt32 ulStatus)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetTvwDeviceName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.Int32 retVal = (System.Int32)ocx.IVS_OCX_SetTvwDeviceName(ulWndID, pDevName, ulStatus);
        return retVal;
    }

    /// <summary>
    /// Three strings go through in declared order: the domain code, the other domain code, then the
    /// request XML. Since they share one type, the compiler cannot catch a mix-up in their order.
    /// </summary>
    public virtual System.String IVS_OCX_SetExDomainDevLocationInfo(System.String pDomainCode, System.String pExDomainCode, System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetExDomainDevLocationInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_SetExDomainDevLocationInfo(pDomainCode, pExDomainCode, pReqXml);
        return retVal;
    }

    public virtual System.String IVS_OCX_GetCoordinateInfo(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetCoordinateInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_GetCoordinateInfo(pReqXml);
        return retVal;
    }

    /// <summary>
    /// Same guard and forwarding as the other XML calls; nothing here asks for confirmation, so the
    /// request reaches the control as soon as ocx is set.
    /// </summary>
    public virtual System.String IVS_OCX_DeleteDeviceCompletely(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteDeviceCompletely", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_DeleteDeviceCompletely(pReqXml);
        return retVal;
    }

    public virtual System.String IVS_OCX_RollBackDevice(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_RollBackDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_RollBackDevice(pReqXml);
        return retVal;
    }

    public virtual System.String IVS_OCX_TvuStartPatrol(System.String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuStartPatrol", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        System.String retVal = (System.String)ocx.IVS_OCX_TvuStartPatrol(pReqXml);
        return retVal;
    }
    /// <summary>
    /// The parameter name is used as it stands; both values are passed positionally to the
    /// interface method, so only their order matters to that call.
    /// </summary>
    public virtual Int32 IVS_OCX_SendNetKeyBoardServiceResponse(UInt32 ulServcieIndex, String pRspXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_SendNetKeyBoardServiceResponse", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_SendNetKeyBoardServiceResponse(ulServcieIndex, pRspXml);
        return retVal;
    }

    /// <summary>
    /// Takes the decoder ID as a plain string and returns the control's string reply without
    /// parsing it.
    /// </summary>
    public virtual String IVS_OCX_TvuGetDecoderConfig(String pDecoderID)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuGetDecoderConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        String retVal = (String)ocx.IVS_OCX_TvuGetDecoderConfig(pDecoderID);
        return retVal;
    }

    public virtual Int32 IVS_OCX_TvuSetDecoderConfig(String pParam)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuSetDecoderConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_TvuSetDecoderConfig(pParam);
        return retVal;
    }
    /// <summary>
    /// Forwards two strings to the control, cipher text first and key text second, and returns the
    /// control's string result without checking it.
    /// </summary>
    public virtual String IVS_OCX_Aes256CbcDecodeEx(String pszCipher, String pszKey)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_Aes256CbcDecodeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        String retVal = (String)ocx.IVS_OCX_Aes256CbcDecodeEx(pszCipher, pszKey);
        return retVal;
    }

    /// <summary>
    /// Takes no arguments and returns the control's string result directly after the null check.
    /// </summary>
    public virtual String IVS_OCX_GetKmcKey()
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetKmcKey", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        String retVal = (String)ocx.IVS_OCX_GetKmcKey();
        return retVal;
    }

    public virtual String IVS_OCX_AddDecoder(String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddDecoder", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        String retVal = (String)ocx.IVS_OCX_AddDecoder(pReqXml);
        return retVal;
    }

    /// <summary>
    /// Returns Int32 while IVS_OCX_AddDecoder returns a string, so callers handle the two result
    /// kinds differently.
    /// </summary>
    public virtual Int32 IVS_OCX_DeleteDecoder(String pDecoderID)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteDecoder", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_DeleteDecoder(pDecoderID);
        return retVal;
    }

    /// <summary>
    /// Six arguments are forwarded in declared order. lPort is the only Int32 and the other five
    /// are strings, so swapping any two of the strings is not caught by the compiler.
    /// </summary>
    public virtual Int32 IVS_OCX_ValidateDecoder(String pDevicerIP, String pLoginName, String pPWD, Int32 lPort, String vendor, String pPwdPtr)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_ValidateDecoder", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_ValidateDecoder(pDevicerIP, pLoginName, pPWD, lPort, vendor, pPwdPtr);
        return retVal;
    }

    public virtual String IVS_OCX_GetDecoderInfo(String pDecoderID)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDecoderInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        String retVal = (String)ocx.IVS_OCX_GetDecoderInfo(pDecoderID);
        return retVal;
    }

    public virtual Int32 IVS_OCX_ModifyDecoder(String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyDecoder", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_ModifyDecoder(pReqXml);
        return retVal;
    }

    public virtual Int32 IVS_OCX_SetClientInfo(String pClientInfo)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetClientInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_SetClientInfo(pClientInfo);
        return retVal;
    }

    /// <summary>
    /// lSkin is forwarded as an Int32 alongside the file name; the wrapper does not check the file
    /// name or the number.
    /// </summary>
    public virtual Int32 IVS_OCX_ChangePlayerLogo(String pFileName, Int32 lSkin)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_ChangePlayerLogo", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_ChangePlayerLogo(pFileName, lSkin);
        return retVal;
    }

    /// <summary>
    /// Here the input is a window ID number and the output is a string, the reverse of the
    /// Int32-returning calls that take XML.
    /// </summary>
    public virtual String IVS_OCX_GetMagnifyState(Int32 lWndID)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetMagnifyState", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        String retVal = (String)ocx.IVS_OCX_GetMagnifyState(lWndID);
        return retVal;
    }

    public virtual String IVS_OCX_GetVehicleList(String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetVehicleList", AxHost.ActiveXInvokeKind.MethodInvoke);

        }
        String retVal = (String)ocx.IVS_OCX_GetVehicleList(pReqXml);
        return retVal;
    }

    /// <summary>
    /// Unlike IVS_OCX_GetVehicleList and IVS_OCX_GetVehicleListBatch, which return strings, this
    /// call returns only the control's Int32 result, so the caller gets a number, not XML.
    /// </summary>
    public virtual Int32 IVS_OCX_GetVehicleInfo(String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetVehicleInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_GetVehicleInfo(pReqXml);
        return retVal;
    }

    public virtual String IVS_OCX_GetVehicleListBatch(String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetVehicleListBatch", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        String retVal = (String)ocx.IVS_OCX_GetVehicleListBatch(pReqXml);
        return retVal;
    }

    public virtual Int32 IVS_OCX_SetNetKeyBoardParam(String pParam)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetNetKeyBoardParam", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_SetNetKeyBoardParam(pParam);
        return retVal;
    }

    public virtual Int32 IVS_OCX_ModifyImgBackupPlan(String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyImgBackupPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_ModifyImgBackupPlan(pReqXml);
        return retVal;
    }

    /// <summary>
    /// Last wrapper in the class. It follows the same guard, forward and cast steps as the rest, so
    /// a new wrapper added after it should copy that shape, including the literal method name in
    /// the exception.
    /// </summary>
    public virtual Int32 IVS_OCX_DeleteImgBackupPlan(String pReqXml)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteImgBackupPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        Int32 retVal = (Int32)ocx.IVS_OCX_DeleteImgBackupPlan(pReqXml);
        return retVal;
    }
}
}
