/*
 * Forwards operations for TV-wall decoder ports, map file transfer, decoders, vehicle
 * configuration, network keyboards, TVU walls and stream diagnosis to a control object, one public
 * method per operation, passing the arguments through unchanged and returning the control's result
 * as is. Every method follows the same sequence: write an Enter log line, make the control call,
 * write a Leave log line with the result, call LeaveOcxMethod(this), then return. If anything in
 * that sequence throws, the catch branch logs the exception, calls LeaveOcxMethod(this) and
 * returns the result of GetDefaultValue for the method's return type, so no exception reaches the
 * caller. Apart from the control object and LeaveOcxMethod, the methods share no state.
 */
using System;
using log4net;
using JALLATIX.EIVS.CoreService;


namespace JALLATIX.CU.OCX
{
    /// <summary>
    /// OCX插件方法。
    /// </summary>
    public partial class OcxWrapper
    {
        #region 电视墙
        #region 获取电视墙解码器通道配置
        /// <summary>
        /// 获取电视墙解码器通道配置
        /// </summary>
        /// <param name="pDecoderID">解码器ID</param>
        /// <returns>操作返回码</returns>
        public int IVS_OCX_GetTVWallPortConfig(string pDecoderID)
        {

            // The entry log, the control call, the exit log and LeaveOcxMethod all sit inside one
            // try block. An exception from any of them, including the logging, becomes a default
            // return value rather than reaching the caller.
            try
            {
                // The Enter and Leave lines bracket the control call. When the call throws, no
                // Leave line is written, so an Enter line followed by an error entry in the log
                // marks a call that failed.
                LogService.DebugFormatted("Enter IVS_OCX_GetTVWallPortConfig:{0},", pDecoderID);

                // pDecoderID is passed through with no null or empty check, so the control alone
                // decides how to handle an empty or unknown ID.
                int retval = ocx.IVS_OCX_GetTVWallPortConfig(pDecoderID);

                LogService.DebugFormatted("Leave IVS_OCX_GetTVWallPortConfig:{0}", retval);

                // LeaveOcxMethod runs after the exit log and before the return, and the catch
                // branch repeats it, so it is reached on both paths. If LeaveOcxMethod itself
                // throws here, the catch branch calls it a second time.
                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller only ever sees a return
                // code and has to rely on the log to tell a thrown exception from a real result.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // GetDefaultValue returns an object, and the (int) cast unboxes it. That cast only
                // succeeds when the object is a boxed int; a null reference or any other boxed
                // type would throw from inside the catch block itself.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 设置电视墙解码器通道配置
        /// <summary>
        /// 设置电视墙解码器通道配置
        /// </summary>
        /// <param name="pConfigPara">解码器和镜头配置参数</param>
        /// <returns>操作返回码</returns>
        public int IVS_OCX_SetTVWallPortConfig(string pConfigPara)
        {
            try
            {
                // The whole pConfigPara string goes into the entry line, so a large decoder and
                // camera configuration payload appears verbatim in the log.
                LogService.DebugFormatted("Enter IVS_OCX_SetTVWallPortConfig:{0},", pConfigPara);

                // The wrapper does not parse or validate the configuration string. It returns the
                // control's code unchanged, so a non-zero failure code passes straight back to the
                // caller.
                int retval = ocx.IVS_OCX_SetTVWallPortConfig(pConfigPara);

                LogService.DebugFormatted("Leave IVS_OCX_SetTVWallPortConfig:{0}", retval);

                // This is the success-path call; the catch branch below makes the matching call on
                // the failure path.
                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The control gives no answer on the exception path, so the caller receives
                // whatever int GetDefaultValue produces.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion
        #endregion

        #region 电子地图
        #region 电子地图文件下载IVS_OCX_MapDownload
        /// <summary>
        /// 电子地图文件下载IVS_OCX_MapDownload
        /// </summary>
        /// <param name="pFileName">电子地图文件名字(包括路径)</param>
        /// <returns>操作返回码</returns>
        public int IVS_OCX_MapDownload(string pFileName)
        {
            try
            {
                // The entry line records pFileName, so each download attempt can be matched to its
                // path in the log.
                LogService.DebugFormatted("Enter IVS_OCX_MapDownload:{0},", pFileName);

                // The path goes to the control as given; the wrapper does not check whether the
                // path exists or normalise it.
                int retval = ocx.IVS_OCX_MapDownload(pFileName);

                LogService.DebugFormatted("Leave IVS_OCX_MapDownload:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                // A failed download is visible only through this error entry and the default
                // return value; no partial result is kept.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 电子地图文件上传 IVS_OCX_MapUpload
        /// <summary>
        /// 电子地图文件上传
        /// </summary>
        /// <param name="pFileName">电子地图文件名字(包括路径)</param>
        /// <returns>操作返回码</returns>
        public int IVS_OCX_MapUpload(string pFileName)
        {
            try
            {
                // pFileName is logged before the upload starts, so the log still shows which file
                // was involved when the control throws.
                LogService.DebugFormatted("Enter IVS_OCX_MapUpload:{0},", pFileName);

                // The upload path gets no check for existence or readability here; any problem
                // with it surfaces through the control's return code or an exception.
                int retval = ocx.IVS_OCX_MapUpload(pFileName);

                LogService.DebugFormatted("Leave IVS_OCX_MapUpload:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                // An exception thrown during upload ends here, and no Leave line is written for
                // this call.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion
        #endregion

        #region 设备相关
        #region 编辑设备告警signal参数 IVS_OCX_EditDevAlarmOper
        /// <summary>
        /// 编辑设备告警signal参数
        /// </summary>
        /// <param name="pReqXml">请求信息，具体XML协议</param>
        /// <returns>操作返回码</returns>
        public int IVS_OCX_EditDevAlarmOper(string pReqXml)
        {
            try
            {
                // The request XML is logged in full at entry. The wrapper never parses it, so
                // malformed XML reaches the control unchanged.
                LogService.DebugFormatted("Enter IVS_OCX_EditDevAlarmOper:{0}", pReqXml);

                // The XML protocol is interpreted only by the control; this method just returns
                // the code it yields.
                int retval = ocx.IVS_OCX_EditDevAlarmOper(pReqXml);

                LogService.DebugFormatted("Leave IVS_OCX_EditDevAlarmOper:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 验证TVU解码器是否可用 IVS_OCX_ValidateDecoder
        /// <summary>
        /// 验证TVU解码器是否可用 IVS_OCX_ValidateDecoder
        /// </summary>
        /// <param name="decoderIP">解码器IP地址</param>
        /// <param name="userName">解码器用户名</param>
        /// <param name="pwd">密码</param>
        /// <param name="port">解码器端口</param>
        /// <param name="vendor">解码器类型</param>
        /// <param name="passPtr">验证通过的秘钥</param>
        /// <returns>操作返回码，0成功，其它失败</returns>
        public int IVS_OCX_ValidateDecoder(string decoderIP, string userName, string pwd,
            int port, string vendor, string passPtr)
        {
            try
            {
                // The format arguments are decoderIP, userName, port and vendor only. pwd and
                // passPtr go to the control but are never written to the log.
                LogService.DebugFormatted("Enter IVS_OCX_ValidateDecoder:{0},{1},{2},{3}", decoderIP, userName, port, vendor);

                // The arguments are passed in the same order as the wrapper's parameters; if the
                // signature changes, both orders must stay aligned because several of them are
                // same-typed strings.
                int retval = ocx.IVS_OCX_ValidateDecoder(decoderIP, userName, pwd, port, vendor, passPtr);

                LogService.DebugFormatted("Leave IVS_OCX_ValidateDecoder:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                // A validation that throws is reported to the caller only through the default
                // return value, which the caller has to read against the documented convention
                // that 0 means success.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 增加解码器 IVS_OCX_AddDecoder
        /// <summary>
        /// 增加解码器 IVS_OCX_AddDecoder
        /// </summary>
        /// <param name="reqXml">请求报文</param>
        /// <returns>返回报文</returns>
        public string IVS_OCX_AddDecoder(string reqXml)
        {
            try
            {
                // The entry line takes no format arguments, so the request XML is not logged here.
                // The exit line below does write the returned string in full.
                LogService.DebugFormatted("Enter IVS_OCX_AddDecoder");

                // Unlike most decoder calls, this one returns a response string from the control
                // instead of a numeric code.
                string retval = ocx.IVS_OCX_AddDecoder(reqXml);

                LogService.DebugFormatted("Leave IVS_OCX_AddDecoder:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A (string) cast also accepts a null reference, unlike the int unboxing in the
                // int-returning methods. A caller of a string-returning method therefore has to
                // handle whatever reference GetDefaultValue gives, including null.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 删除解码器 IVS_OCX_DeleteDecoder
        /// <summary>
        /// 删除解码器 IVS_OCX_DeleteDecoder
        /// </summary>
        /// <param name="code">解码器编码</param>
        /// <returns>操作返回码，0成功，其它失败</returns>
        public int IVS_OCX_DeleteDecoder(string code)
        {
            try
            {
                // The decoder code is logged so that deletions can be traced by code in the log.
                LogService.DebugFormatted("Enter IVS_OCX_DeleteDecoder:{0}", code);

                // Deletion is a single control call with no local lookup first; an unknown code is
                // left for the control to report.
                int retval = ocx.IVS_OCX_DeleteDecoder(code);

                LogService.DebugFormatted("Leave IVS_OCX_DeleteDecoder:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 获取解码器信息 IVS_OCX_GetDecoderInfo
        /// <summary>
        /// 获取解码器信息 IVS_OCX_GetDecoderInfo
        /// </summary>
        /// <param name="decoderID">解码器ID</param>
        /// <returns>解码器信息</returns>
        public string IVS_OCX_GetDecoderInfo(string decoderID)
        {
            try
            {
                // decoderID is logged at entry, and the returned information string is logged at
                // exit.
                LogService.DebugFormatted("Enter IVS_OCX_GetDecoderInfo,{0}", decoderID);

                // The information comes back as one string from the control and is returned
                // without parsing.
                string retval = ocx.IVS_OCX_GetDecoderInfo(decoderID);

                LogService.DebugFormatted("Leave IVS_OCX_GetDecoderInfo:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure, the string default replaces the information string, so callers
                // should not assume they receive a parseable document.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 修改解码器 IVS_OCX_ModifyDecoder
        /// <summary>
        /// 修改解码器 IVS_OCX_ModifyDecoder
        /// </summary>
        /// <param name="reqXml">请求Xml</param>
        /// <returns>操作返回码，0成功，其它失败</returns>
        public int IVS_OCX_ModifyDecoder(string reqXml)
        {
            try
            {
                // As with the add call, the request XML is not logged on entry; only the numeric
                // result is logged on exit.
                LogService.DebugFormatted("Enter IVS_OCX_ModifyDecoder");

                // The modify request goes through unparsed, and the wrapper returns the control's
                // numeric code.
                int retval = ocx.IVS_OCX_ModifyDecoder(reqXml);

                LogService.DebugFormatted("Leave IVS_OCX_ModifyDecoder:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 设置客户端信息  IVS_OCX_SetClientInfo
        /// <summary>
        /// 设置客户端信息 IVS_OCX_SetClientInfo
        /// </summary>
        /// <param name="hardDiskSn">硬盘序列号</param>
        /// <returns>操作返回码，0成功，其它失败</returns>
        public int IVS_OCX_SetClientInfo(string hardDiskSn)
        {
            try
            {
                // The hard disk serial is not included in the entry line; only the result code is
                // logged on exit.
                LogService.DebugFormatted("Enter IVS_OCX_SetClientSN");

                // hardDiskSn is passed as a plain string with no format or length check.
                int retval = ocx.IVS_OCX_SetClientInfo(hardDiskSn);

                LogService.DebugFormatted("Leave IVS_OCX_SetClientSN:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A failure while setting the client information yields the int default, with the
                // exception recorded only in the log.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion
        #endregion

        #region 播放器相关
        #region 修改上墙LOGO
        /// <summary>
        /// 修改上墙LOGO
        /// </summary>
        /// <param name="fileName">上墙LOGO文件名全路径，当为空时恢复到默认的LOGO</param>
        /// <param name="currentSkinValue">当前皮肤的值</param>
        /// <returns>操作返回码，0成功，其它失败</returns>
        public int IVS_OCX_ChangePlayerLogo(string fileName, int currentSkinValue)
        {
            try
            {
                // Both the logo path and the skin value are logged, so an empty path shows up in
                // the log as an empty argument.
                LogService.DebugFormatted("Enter IVS_OCX_ChangePlayerLogo,{0},{1}", fileName, currentSkinValue);

                // The wrapper does not handle the empty-path case itself; an empty fileName is
                // forwarded like any other value, and the control decides what happens.
                int retval = Ocx.IVS_OCX_ChangePlayerLogo( fileName, currentSkinValue);

                LogService.DebugFormatted("Leave IVS_OCX_ChangePlayerLogo:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // Whatever the skin value, a thrown exception produces the same int default.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion
        #endregion

        #region 车辆相关

        #region 获取车辆配置列表 IVS_OCX_GetVehicleList
        /// <summary>
        /// 获取车辆配置列表
        /// </summary>
        /// <param name="pQueryParam">查询参数</param>
        /// <returns>车辆配置列表</returns>
        public string IVS_OCX_GetVehicleList(string pQueryParam)
        {
            try
            {
                // The query parameter is logged at entry; the exit line writes the full returned
                // list string.
                LogService.DebugFormatted("Enter IVS_OCX_GetVehicleList:{0},", pQueryParam);

                // The list is returned as one string from the control and is not split or counted
                // here.
                string retval = ocx.IVS_OCX_GetVehicleList(pQueryParam);

                LogService.DebugFormatted("Leave IVS_OCX_GetVehicleList:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure the caller gets the string default instead of a list, so an empty or
                // missing list should be handled as a possible failure.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 批量获取车辆配置列表 IVS_OCX_GetVehicleListBatch
        /// <summary>
        /// 批量获取车辆配置列表
        /// </summary>
        /// <param name="pQueryParam">查询参数</param>
        /// <returns>车辆配置列表</returns>
        public string IVS_OCX_GetVehicleListBatch(string pQueryParam)
        {
            try
            {
                // The batch variant logs and forwards exactly like the single-list method; only
                // the control method it calls differs.
                LogService.DebugFormatted("Enter IVS_OCX_GetVehicleListBatch:{0},", pQueryParam);

                // pQueryParam is passed through unchanged, so any batching rules live in the query
                // string and in the control.
                string retval = ocx.IVS_OCX_GetVehicleListBatch(pQueryParam);

                LogService.DebugFormatted("Leave IVS_OCX_GetVehicleListBatch:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 获取车辆配置信息 IVS_OCX_GetVehicleInfo
        /// <summary>
        /// 获取车辆配置信息
        /// </summary>
        /// <param name="pQueryParam">查询参数</param>
        /// <returns>操作返回码，0成功，其它失败</returns>
        public int IVS_OCX_GetVehicleInfo(string pQueryParam)
        {
            try
            {
                // Despite its name, this call returns an int code rather than the vehicle
                // information string.
                LogService.DebugFormatted("Enter IVS_OCX_GetVehicleInfo:{0}", pQueryParam);

                // The control's code goes back unchanged to the caller, who reads it against the
                // convention that 0 means success.
                int retval = ocx.IVS_OCX_GetVehicleInfo(pQueryParam);

                LogService.DebugFormatted("Leave IVS_OCX_GetVehicleInfo:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion
        #endregion

        #region 域名下载地图相关
        #region 域名下载地图IVS_OCX_MapFileDownload
        /// <summary>
        /// 域名下载地图
        /// </summary>
        /// <param name="localFileName">电子地图文件存本地名字(包括路径)</param>
        /// <param name="domainCode">域名域编码</param>
        /// <returns>操作返回码，0成功，其它失败</returns>
        public int IVS_OCX_MapFileDownload(string localFileName, string domainCode)
        {
            try
            {
                // The local file name and the domain code are logged together, so a download can
                // be traced to both its target path and its domain.
                LogService.DebugFormatted("Enter IVS_OCX_MapFileDownload:{0},{1}", localFileName,domainCode);

                // The two strings are passed in parameter order; the wrapper checks neither of
                // them.
                int retval = ocx.IVS_OCX_MapFileDownload(localFileName, domainCode);

                LogService.DebugFormatted("Leave IVS_OCX_MapFileDownload:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A thrown exception produces the int default, and no Leave line appears for this
                // call.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 域名上传地图IVS_OCX_MapFileUpload
        /// <summary>
        /// 域名上传地图
        /// </summary>
        /// <param name="pFileName">电子地图文件名字(包括路径)</param>
        /// <param name="domainCode">域名域编码</param>
        /// <returns>操作返回码</returns>
        public int IVS_OCX_MapFileUpload(string pFileName,string domainCode)
        {
            try
            {
                // The file path and domain code are logged together at entry, as for the download
                // variant.
                LogService.DebugFormatted("Enter IVS_OCX_MapFileUpload:{0},{1}", pFileName,domainCode);

                // The upload goes to the domain given by domainCode; both values are forwarded
                // unchanged.
                int retval = ocx.IVS_OCX_MapFileUpload(pFileName,domainCode);

                LogService.DebugFormatted("Leave IVS_OCX_MapFileUpload:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // An exception during a domain upload is logged and collapsed to the int default.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion
        #endregion

        #region 通用命令相关IVS_OCX_GeneralCmd

        /// <summary>
        /// 通用命令
        /// </summary>
        /// <param name="nssType">命令类型</param>
        /// <param name="pReqXml">请求xml</param>
        /// <returns>响应xml</returns>
        public string IVS_OCX_GeneralCmd(uint nssType, string pReqXml)
        {
            try
            {
                // nssType is a uint, so it appears in the log as a decimal number next to the full
                // request XML.
                LogService.DebugFormatted("Enter IVS_OCX_GeneralCmd:{0},{1}", nssType, pReqXml);

                // Any uint value is forwarded; the wrapper puts no restriction on command types,
                // and the control interprets both the type and the XML.
                string retval = ocx.IVS_OCX_GeneralCmd(nssType, pReqXml);

                LogService.DebugFormatted("Leave IVS_OCX_GeneralCmd:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A failed general command returns the string default, so callers cannot assume
                // they received a response XML.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 启用TLS

        /// <summary>
        /// 启用TLS
        /// </summary>
        /// <param name="enable">是否启用，0：不启用， 1:启用</param>
        /// <returns>操作返回码</returns>
        public int IVS_OCX_EnableTLS(int enable)
        {
            try
            {
                // The flag is logged before the call, so the log shows the requested TLS setting
                // even when the call throws.
                LogService.InfoFormatted("Enter IVS_OCX_EnableTLS:{0}", enable);

                // enable is forwarded without a range check. Only 0 and 1 are documented, but a
                // value such as 2 would still reach the control unchanged.
                int retval = ocx.IVS_OCX_EnableTLS(enable);

                LogService.InfoFormatted("Leave IVS_OCX_EnableTLS:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // When the control throws, the caller receives the int default, which does not
                // report whether TLS was changed.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 获取帮助文件地址 IVS_OCX_GetHelpFileUrl

        /// <summary>
        /// 获取帮助文件地址
        /// </summary>
        /// <param name="pReqXml">请求xml</param>
        /// <returns>帮助文件地址</returns>
        public string IVS_OCX_GetHelpFileUrl(string pReqXml)
        {
            try
            {
                // The request XML and the returned address are both logged in full.
                LogService.InfoFormatted("Enter IVS_OCX_GetHelpFileUrl:{0}", pReqXml);

                // The help file address is taken straight from the control's string result.
                string retval = ocx.IVS_OCX_GetHelpFileUrl(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_GetHelpFileUrl:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure, the default string replaces the address, so callers should handle it
                // before using it as an address.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 手动告警确认 IVS_OCX_ManualConfirmAlarm

        /// <summary>
        /// 手动告警确认
        /// </summary>
        /// <param name="pReqXml">请求xml</param>
        /// <returns>响应xml</returns>
        public string IVS_OCX_ManualConfirmAlarm(string pReqXml)
        {
            try
            {
                // The confirmation request is logged in full before it is sent.
                LogService.InfoFormatted("Enter IVS_OCX_ManualConfirmAlarm:{0}", pReqXml);

                // The response XML from the control is returned unparsed; any confirmation status
                // is inside it.
                string retval = ocx.IVS_OCX_ManualConfirmAlarm(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_ManualConfirmAlarm:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A thrown exception yields the string default in place of the response XML.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 流诊断 IVS_OCX_StartStreamDiagnose

        /// <summary>
        /// 流诊断
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>操作返回码</returns>
        public int IVS_OCX_StartStreamDiagnose(string pReqXml)
        {
            try
            {
                // The request XML is logged in full before the diagnosis starts.
                LogService.InfoFormatted("Enter IVS_OCX_GetHelpFileUrl:{0}", pReqXml);

                // Starting a diagnosis returns an int code; the status is read separately through
                // GetStreamDiagnoseStatus, which returns a string.
                int retval = ocx.IVS_OCX_StartStreamDiagnose(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_GetHelpFileUrl:{0}", retval);

                // On success this method makes the LeaveOcxMethod call that every other method in
                // this class makes before returning.
                LeaveOcxMethod(this);
                // The control's code is returned unchanged.
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The int default returned here cannot be told apart from a real code of the same
                // value except through the error log.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 按网络键盘修改用户列表IVS_OCX_ModifyUserListByNKBID

        /// <summary>
        /// 修改用户列表
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>响应报文</returns>
        public string IVS_OCX_ModifyUserListByNKBID(string pReqXml)
        {
            try
            {
                // Each network-keyboard user-list change logs its full request and response.
                LogService.InfoFormatted("Enter IVS_OCX_ModifyUserListByNKBID:{0}", pReqXml);

                // The request is forwarded unparsed, and the response string is returned as is.
                string retval = ocx.IVS_OCX_ModifyUserListByNKBID(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_ModifyUserListByNKBID:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A failure produces the string default instead of a response.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 按网络键盘读取用户列表IVS_OCX_GetUserListByNKBID

        /// <summary>
        /// 读取用户列表
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>响应报文</returns>
        public string IVS_OCX_GetUserListByNKBID(string pReqXml)
        {
            try
            {
                // The read request is logged in full, and the user list returned by the control is
                // logged at exit.
                LogService.InfoFormatted("Enter IVS_OCX_GetUserListByNKBID:{0}", pReqXml);

                // The user list arrives as one response string and is not parsed here.
                string retval = ocx.IVS_OCX_GetUserListByNKBID(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_GetUserListByNKBID:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure, callers get the string default rather than a user list.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 新增接口，TVU优化配置部分
        #region 获取网络键盘列表IVS_OCX_GetTvuNKBList

        /// <summary>
        /// 获取网络键盘列表
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>响应报文</returns>
        public string IVS_OCX_GetTvuNKBList(string pReqXml)
        {
            try
            {
                // The TVU network keyboard list request is logged in full.
                LogService.InfoFormatted("Enter IVS_OCX_GetTvuNKBList:{0}", pReqXml);

                // The list comes back as the control's response string, unchanged.
                string retval = ocx.IVS_OCX_GetTvuNKBList(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_GetTvuNKBList:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A thrown exception returns the string default in place of the list.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 设置网络键盘参数IVS_OCX_SetTvuNKBParam

        /// <summary>
        /// 设置网络键盘参数
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>响应报文</returns>
        public string IVS_OCX_SetTvuNKBParam(string pReqXml)
        {
            try
            {
                // The full parameter request is logged before it is applied.
                LogService.InfoFormatted("Enter IVS_OCX_SetTvuNKBParam:{0}", pReqXml);

                // The parameters are set only by the control; its response string is the only
                // record of the result.
                string retval = ocx.IVS_OCX_SetTvuNKBParam(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_SetTvuNKBParam:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure, the string default replaces the response, and the parameter change
                // is not confirmed.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 删除网络键盘IVS_OCX_DeleteTvuNKB

        /// <summary>
        /// 删除网络键盘
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>响应报文</returns>
        public string IVS_OCX_DeleteTvuNKB(string pReqXml)
        {
            try
            {
                // The deletion request is logged in full so that removals can be traced.
                LogService.InfoFormatted("Enter IVS_OCX_DeleteTvuNKB:{0}", pReqXml);

                // No local check runs before deletion; the control's response string reports the
                // outcome.
                string retval = ocx.IVS_OCX_DeleteTvuNKB(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_DeleteTvuNKB:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A thrown exception yields the string default and no Leave line.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 修改TVU解码器信息IVS_OCX_ModifyTvuDecoderInfo

        /// <summary>
        /// 修改TVU解码器信息
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>响应报文</returns>
        public string IVS_OCX_ModifyTvuDecoderInfo(string pReqXml)
        {
            try
            {
                // The entry line carries no arguments, so this request body is not logged. The
                // response is logged at exit.
                LogService.InfoFormatted("Enter IVS_OCX_ModifyTvuDecoderInfo");

                // The modify request goes to the control unparsed, and its response string is
                // returned.
                string retval = ocx.IVS_OCX_ModifyTvuDecoderInfo(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_ModifyTvuDecoderInfo:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A failure returns the string default instead of the control's response.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 获取TVU解码器列表IVS_OCX_GetTvuDecoderList

        /// <summary>
        /// 获取TVU解码器列表
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>响应报文</returns>
        public string IVS_OCX_GetTvuDecoderList(string pReqXml)
        {
            try
            {
                // The TVU decoder list request is logged in full on entry.
                LogService.InfoFormatted("Enter IVS_OCX_GetTvuDecoderList:{0}", pReqXml);

                // The decoder list is returned as the control's raw response string.
                string retval = ocx.IVS_OCX_GetTvuDecoderList(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_GetTvuDecoderList:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure, callers get the string default instead of a decoder list.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 修改TVU电视墙布局IVS_OCX_ModifyTvuWallLayout

        /// <summary>
        /// 修改TVU电视墙布局
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>响应报文</returns>
        public string IVS_OCX_ModifyTvuWallLayout(string pReqXml)
        {
            try
            {
                // The layout request is logged in full, which makes layout changes traceable in
                // the log.
                LogService.InfoFormatted("Enter IVS_OCX_ModifyTvuWallLayout:{0}", pReqXml);

                // Layout data is not interpreted here; the control applies it and returns a
                // response string.
                string retval = ocx.IVS_OCX_ModifyTvuWallLayout(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_ModifyTvuWallLayout:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A thrown exception returns the string default, and the layout outcome is unknown
                // to the caller.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 批量查询TVU电视墙信息列表IVS_OCX_GetTvuWallList

        /// <summary>
        /// 批量查询TVU电视墙信息列表
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>响应报文</returns>
        public string IVS_OCX_GetTvuWallList(string pReqXml)
        {
            try
            {
                // The batch query is logged at entry, and the whole wall list response is logged
                // at exit.
                LogService.InfoFormatted("Enter IVS_OCX_GetTvuWallList:{0}", pReqXml);

                // The wall list comes back as one string and is not split or counted.
                string retval = ocx.IVS_OCX_GetTvuWallList(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_GetTvuWallList:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure, the string default stands in for the wall list.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 删除TVU解码器IVS_OCX_DeleteTvuDecoderInfo

        /// <summary>
        /// 删除TVU解码器
        /// </summary>
        /// <param name="pReqXml">请求报文</param>
        /// <returns>响应报文</returns>
        public string IVS_OCX_DeleteTvuDecoderInfo(string pReqXml)
        {
            try
            {
                // The decoder deletion request is logged in full.
                LogService.InfoFormatted("Enter IVS_OCX_DeleteTvuDecoderInfo:{0}", pReqXml);

                // The control performs the deletion and reports the result in its response string.
                string retval = ocx.IVS_OCX_DeleteTvuDecoderInfo(pReqXml);

                LogService.InfoFormatted("Leave IVS_OCX_DeleteTvuDecoderInfo:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A thrown exception yields the string default, so the caller cannot tell from the
                // return alone whether the decoder was removed.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion
        #endregion

        #region 上墙接口
        #region 开始正常上墙IVS_OCX_StartTvuRealPlay

        /// <summary>
        /// 开始正常上墙
        /// </summary>
        /// <param name="ulTVWallID">电视墙ID</param>
        /// <param name="pCameraCode">摄像机镜头编码</param>
        /// <param name="pRealplayParam">正常上墙参数</param>
        /// <param name="ulWndID">解码通道和屏幕通道对应的ID</param>
        /// <returns>操作成功，返回0；操作失败，返回错误码</returns>
        public int IVS_OCX_StartTvuRealPlay(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID)
        {
            try
            {
                // The entry line carries no argument values, so the wall ID, camera code,
                // parameters and window ID are not logged.
                LogService.DebugFormatted("Enter IVS_OCX_IVS_OCX_StartTvuRealPlayStartRealPlayTVWall:");

                // The four arguments are forwarded in order; ulTVWallID and ulWndID are unsigned
                // and pass through without range checks.
                int retval = ocx.IVS_OCX_StartTvuRealPlay(ulTVWallID, pCameraCode, pRealplayParam, ulWndID);

                LogService.DebugFormatted("Leave IVS_OCX_StartTvuRealPlay:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A failure to start returns the int default rather than an error code from the
                // control.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 获取流诊断状态IVS_OCX_GetStreamDiagnoseStatus

        /// <summary>
        /// 获取流诊断状态
        /// </summary>
        /// <param name="pReqXml">请求对象</param>
        /// <returns>响应对象</returns>
        public string IVS_OCX_GetStreamDiagnoseStatus(string pReqXml)
        {
            try
            {
                // The request string is logged on entry; the status result is logged on exit.
                LogService.InfoFormatted("Enter IVS_OCX_GetHelpFileUrl:{0}", pReqXml);

                string retval = ocx.IVS_OCX_GetStreamDiagnoseStatus();

                LogService.InfoFormatted("Leave IVS_OCX_GetHelpFileUrl:{0}", retval);

                // The status string from the control is returned as is, after the exit log.
                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure, the string default replaces the status.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion
        #region 停止正常上墙IVS_OCX_StopTvuRealPlay

        /// <summary>
        /// 停止正常上墙
        /// </summary>
        /// <param name="ulTVWallID">电视墙ID</param>
        /// <param name="ulWndID">解码器和电视墙上画面窗口编号</param>
        /// <returns>操作成功，返回0；操作失败，返回错误码</returns>
        public int IVS_OCX_StopTvuRealPlay(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // The wall ID and window ID are both logged, so a stop can be matched to its
                // earlier start by the same pair.
                LogService.DebugFormatted("Enter IVS_OCX_StopTvuRealPlay:{0},{1},", ulTVWallID, ulWndID);

                // This takes the same wall ID and window ID pair as StartTvuRealPlay, but no
                // camera code or play parameters.
                int retval = ocx.IVS_OCX_StopTvuRealPlay(ulTVWallID,  ulWndID);

                LogService.DebugFormatted("Leave IVS_OCX_StopTvuRealPlay:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // If stopping throws, the caller gets the int default, and the log is the only
                // sign that stopping failed.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 切分屏上墙IVS_OCX_TvuSwitchScreen

        /// <summary>
        /// 切分屏上墙
        /// </summary>
        /// <param name="reqXml">请求xml</param>
        /// <returns>响应xml</returns>
        public string IVS_OCX_TvuSwitchScreen(string reqXml)
        {
            try
            {
                // The split-screen request is logged in full on entry.
                LogService.DebugFormatted("Enter IVS_OCX_TvuSwitchScreen:{0},", reqXml);

                // The control applies the split and returns a response XML string unchanged.
                string retval = ocx.IVS_OCX_TvuSwitchScreen(reqXml);

                LogService.DebugFormatted("Leave IVS_OCX_TvuSwitchScreen:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A thrown exception returns the string default instead of the response XML.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 获取分屏数量IVS_OCX_TvuGetSwitchScreenNum

        /// <summary>
        /// 获取分屏数量
        /// </summary>
        /// <param name="reqXml">请求xml</param>
        /// <returns>响应xml</returns>
        public string IVS_OCX_TvuGetSwitchScreenNum(string reqXml)
        {
            try
            {
                // The request is logged at entry, and the response carrying the screen count is
                // logged at exit.
                LogService.DebugFormatted("Enter IVS_OCX_TvuGetSwitchScreenNum:{0},", reqXml);

                // The count comes back inside the control's response string, not as an int, so
                // callers must read it from that string.
                string retval = ocx.IVS_OCX_TvuGetSwitchScreenNum(reqXml);

                LogService.DebugFormatted("Leave IVS_OCX_TvuGetSwitchScreenNum:{0}", retval);

                LeaveOcxMethod(this);
                return retval;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure, the string default stands in for the response, and it carries no
                // screen count.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion


        #endregion
    }

}
