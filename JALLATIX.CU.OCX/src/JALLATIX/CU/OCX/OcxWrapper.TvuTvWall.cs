/*
 * Exposes the OCX's video wall, Modbus configuration, location, coordinate, patrol and network
 * keyboard calls as methods of the wrapper. Every method follows one pattern: log its inputs at
 * debug level, pass them unchanged to the matching method on the ocx field, log the result, call
 * LeaveOcxMethod with this wrapper, and return the OCX's answer. If any step throws, the exception
 * is logged as an error, LeaveOcxMethod is still called, and the caller gets GetDefaultValue for
 * the return type instead of an exception. A caller therefore cannot tell a failed call from one
 * whose OCX result equals that default.
 */
#region Reference

using System;
using AxIVS_OCXPlayer;
using System.Windows.Forms.Integration;
using System.Windows.Interop;
using System.Windows.Forms;
using JALLATIX.CU.OCX.Properties;
using JALLATIX.EIVS.CoreService;
using JALLATIX.CU.OCX;

#endregion Reference

namespace JALLATIX.CU.OCX
{
    // 这是被CU包装后的OCX。

    /// <summary>
    /// The Wrapper of Ocx
    /// </summary>
    public partial class OcxWrapper
    {

#region TvWallService

        /// <summary>
        /// Adds a video wall: reqXml is passed through without being checked or parsed, and the
        /// OCX's reply string is returned as it is.
        /// </summary>
        public string IVS_OCX_TvuAddTvWall(string reqXml)
        {
            // The try block covers the logging as well as the OCX call, so an exception thrown by
            // the debug log also ends in the catch path and the default result.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_TvuAddTvWall:{0},", reqXml);
                // ocx is the control that every method of this partial class uses, and the call
                // runs directly on the caller's thread.
                var ret = ocx.IVS_OCX_TvuAddTvWall(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_TvuAddTvWall:{0}", ret);
                // On success this runs after the leave log. The catch block repeats the call, so
                // the wrapper is notified whether the call returns normally or fails.
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                // The whole exception object is logged and then discarded.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure the caller gets whatever GetDefaultValue gives for string, cast back
                // to string, instead of the exception.
                return (string)GetDefaultValue(typeof(string));
            }
        }

        public string IVS_OCX_TvuDelTvWall(string reqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_TvuDelTvWall:{0},", reqXml);
                var ret = ocx.IVS_OCX_TvuDelTvWall(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_TvuDelTvWall:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        public string IVS_OCX_TvuModifyTvWallName(string reqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_TvuModifyTvWallName:{0},", reqXml);
                var ret = ocx.IVS_OCX_TvuModifyTvWallName(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_TvuModifyTvWallName:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Takes no request and returns the OCX's string for the wall that is current.
        /// </summary>
        public string IVS_OCX_TvuGetCurrentTvWallInfo()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_TvuGetCurrentTvWallInfo:{0}");
                var ret = ocx.IVS_OCX_TvuGetCurrentTvWallInfo();
                LogService.DebugFormatted("Leave IVS_OCX_TvuGetCurrentTvWallInfo:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        // 相当于切换电视墙
        public int IVS_OCX_TvuSetCurrentTvWallInfo(string reqXml)
        {
            // Switching the current wall returns an int from the OCX rather than an XML string.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_TvuSetCurrentTvWallInfo:{0},", reqXml);
                var ret = ocx.IVS_OCX_TvuSetCurrentTvWallInfo(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_TvuSetCurrentTvWallInfo:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // Unlike the string methods, the failure result here is cast to int, so callers
                // see the int default when the OCX throws.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Modbus import and export use the same pass-through shape as the wall calls, and the
        /// meaning of reqXml and of the returned string is left to the OCX.
        /// </summary>
        public string IVS_OCX_ImportModbusConfig(string reqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ImportModbusConfig:{0},", reqXml);
                var ret = ocx.IVS_OCX_ImportModbusConfig(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_ImportModbusConfig:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }


        public string IVS_OCX_ExportModbusConfig(string reqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ExportModbusConfig:{0},", reqXml);
                var ret = ocx.IVS_OCX_ExportModbusConfig(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_ExportModbusConfig:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// The get and set calls for the per-wall user list are wrapped the same way, and both
        /// forward reqXml and return the OCX's string.
        /// </summary>
        public string IVS_OCX_TvuGetUserListByTvwall(string reqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_TvuGetUserListByTvwall:{0},", reqXml);
                var ret = ocx.IVS_OCX_TvuGetUserListByTvwall(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_TvuGetUserListByTvwall:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        public string IVS_OCX_TvuSetUserListByTvwall(string reqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_TvuSetUserListByTvwall:{0},", reqXml);
                var ret = ocx.IVS_OCX_TvuSetUserListByTvwall(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_TvuSetUserListByTvwall:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        public string IVS_OCX_TvuGetTvwStatusByTvwall(string reqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_TvuGetTvwStatusByTvwall:{0},", reqXml);
                var ret = ocx.IVS_OCX_TvuGetTvwStatusByTvwall(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_TvuGetTvwStatusByTvwall:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 上台标接口
        /// </summary>
        /// <param name="pDevName">要上台标的名称</param>
        /// <param name="ulStatus">是否上台标</param>
        public int IVS_OCX_SetTvwDeviceName(uint ulWndID, string pDevName, uint ulStatus)
        {
            // All three arguments are logged on entry and passed to the OCX in the same order, and
            // the int it returns comes back unchanged.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetTvwDeviceName:{0}, {1}, {2}", ulWndID, pDevName, ulStatus);
                var ret = ocx.IVS_OCX_SetTvwDeviceName(ulWndID, pDevName, ulStatus);
                LogService.DebugFormatted("Leave IVS_OCX_SetTvwDeviceName:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

#endregion TvWallService

        public string IVS_OCX_SetExDomainDevLocationInfo(string domainCode, string exDomainCode, String pReqXml)
        {
            try
            {
                // Only the two domain codes are written to the entry log; pReqXml is passed to the
                // OCX but kept out of the debug output.
                LogService.DebugFormatted("Enter IVS_OCX_SetExDomainDevLocationInfo,{0},{1}", domainCode, exDomainCode);
                var ret = ocx.IVS_OCX_SetExDomainDevLocationInfo(domainCode, exDomainCode, pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetExDomainDevLocationInfo:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }


        /// <summary>
        /// Forwards a coordinate query, and both the request XML and the reply are logged at debug
        /// level.
        /// </summary>
        public string IVS_OCX_GetCoordinateInfo(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCoordinateInfo:{0},", pReqXml);
                var ret = ocx.IVS_OCX_GetCoordinateInfo(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetCoordinateInfo:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }


        public string IVS_OCX_TvuStartPatrol(string pReqXml)
        {
            try
            {
                // The entry record names only the method, so the patrol request is not logged,
                // though the reply is.
                LogService.DebugFormatted("Enter IVS_OCX_TvuStartPatrol:");
                var ret = ocx.IVS_OCX_TvuStartPatrol(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_TvuStartPatrol:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// ServiceIndex and pReqXml go to the OCX together. The index is not checked here, and
        /// neither argument appears in the entry log.
        /// </summary>
        public int IVS_OCX_SendNetKeyBoardServiceResponse(UInt32 ServiceIndex, string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SendNetKeyBoardServiceResponse");
                var ret = ocx.IVS_OCX_SendNetKeyBoardServiceResponse(ServiceIndex, pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_SendNetKeyBoardServiceResponse:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // As in the other int methods, an exception becomes the int default instead of
                // reaching the caller.
                return (int)GetDefaultValue(typeof(int));
            }
        }

    }
}
