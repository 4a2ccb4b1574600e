/*
 * Singleton service that turns TV wall, decoder, network keyboard and Modbus operations into XML
 * requests and sends them to the native control. Calls go either through InvokeOcxMethod or
 * through a short-lived ProxyWrapper bound to the TVWall subprocess, which is disconnected after
 * each call. Many methods take an isUseTvu flag that picks between the two paths, and the paths
 * often differ in how the request is wrapped and what the reply is. XML replies pass through
 * ProcessOcxResponseMsg, and the string ResultCode "0" means success. Most failures throw
 * IVSException carrying the result code, while a few methods return false, 0 or an empty value
 * instead.
 */
using System;
using System.Xml;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService.Utils;
using System.Windows.Forms;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Services;
using System.Collections.Generic;
using JALLATIX.CU.Entity.Enums.TVWall;
using System.Linq;
using System.Text;
using Domain = JALLATIX.CU.Entity.DTO.DomainEntity;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.Entity.DTO.TVWall;
using System.Data;
using System.Xml.Linq;

namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// 电视墙业务服务
    /// </summary>
    public class TVWallInfoService : ServiceBase
    {
        /// <summary>
        /// Backing field for the single shared instance; it stays null until GetInstance is first
        /// called.
        /// </summary>
        private static TVWallInfoService instance;
        /// <summary>
        /// Private constructor, so GetInstance is the only way to obtain an object of this class.
        /// </summary>
        private TVWallInfoService() { }
        private static TVWallInfoService Instance { get => instance; set => instance = value; }
        /// <summary>
        ///  获取实例
        /// </summary>
        /// <returns></returns>
        public static TVWallInfoService GetInstance()
        {
            // The property is read once into a local. The object is created only when it is still
            // null and then stored, so every later call returns the same object.
            var instance = Instance;
            if (null == instance)
            {
                instance = new TVWallInfoService();
                Instance = instance;
            }

            return instance;
        }

        /// <summary>
        /// 添加电视墙
        /// </summary>
        /// <param name="tvWallInfo">参数</param>
        /// <param name="isUseTvu">电视墙类型</param>
        /// <returns></returns>
        public int AddTVWall(TVWallInfoEntity tvWallInfo, bool isUseTvu)
        {
            string msg;//请求响应信息

            //增加电视墙
            if (isUseTvu)
            {
                //Tvu电视墙
                var pTVWallReq = GetContentXml(Serializer.SerializeToXml(tvWallInfo));
                // The TVU path wraps the serialized entity with GetContentXml only, with no header
                // step, before sending it to IVS_OCX_TvuAddTvWall.
                msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_TvuAddTvWall(pTVWallReq));
            }
            else
            {
                //电视墙
                var pTVWallReq = GetContentXml(Serializer.SerializeToXml(tvWallInfo));
                // The non-TVU path applies GetHeaderXml on top of the content wrap, in that order,
                // before IVS_OCX_AddTVWall.
                pTVWallReq = GetHeaderXml(pTVWallReq);
                msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_AddTVWall(pTVWallReq));
            }

            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            // ResultCode is compared as a string. Any value other than "0" throws with that code,
            // so the caller gets either a wall id or an exception, never a partial result.
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
            // The new wall id is the text of the body's first child node. Text "12" yields 12, and
            // text that is not an integer makes Int32.Parse throw FormatException.
            return Int32.Parse(ocxResult.BodyXmlNode.FirstChild.InnerText);
        }

        /// <summary>
        /// 删除电视墙
        /// </summary>
        /// <param name="tvWallId">电视墙id</param>
        /// <returns>true false</returns>
        public bool DeleteTVWall(uint tvWallId)
        {
            //TVU电视墙删除
            var reqXml = string.Format("<TvWallID>{0}</TvWallID>", tvWallId);
            // Both callers and wall types use the TVU delete call. For tvWallId 7 the request is
            // "<TvWallID>7</TvWallID>" before the content wrap.
            reqXml = GetContentXml(reqXml);
            var msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_TvuDelTvWall(reqXml));

            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            // A failure code is reported as false rather than thrown. Exceptions raised while
            // invoking or parsing still reach the caller.
            if ("0" != ocxResult.ResultCode)
            {
                return false;
            }

            return true;
        }

        //lint -e438
        //lint -e550
        //lint -e430
        //lint -e525

        /// <summary>
        /// 编辑电视墙名称
        /// </summary>
        /// <param name="tvWallInfo">参数</param>
        /// <returns></returns>
        //lint -e529
        public bool EditTVWall(TVWallInfoEntity tvWallInfo)
        {
            // The try block covers serialization, the native call and reply parsing, so any
            // exception from these steps ends in the catch below.
            try
            {
                //电视墙编辑
                var pTVWallReq = GetContentXml(Serializer.SerializeToXml(tvWallInfo));
                string msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_TvuModifyTvWallName(pTVWallReq));

                // A failure code from the server gives false, and an exception is logged and
                // also gives false.
                OcxResult ocxResult = ProcessOcxResponseMsg(msg);
                if ("0" != ocxResult.ResultCode)
                {
                    return false;
                }
            }
            catch (Exception exception)
            {
                LogService.Error("EditTVWall Failed", exception);
                return false;
            }

            return true;
        }
        //lint +e429
        //lint +e521
        //lint +e525
        //lint +e550
        //lint +e529
        //lint +e438
        /// <summary>
        /// 获取消息类型
        /// </summary>
        /// <param name="msg">回调消息xml</param>
        /// <returns>消息类型</returns>
        public string GetMsgType(string msg)
        {
            // Any exception while parsing the callback text is logged and swallowed. An empty
            // string therefore means either a parse failure or a missing MessageType node.
            try
            {
                OcxResult ocxResult = ProcessOcxResponseMsg(msg);
                // The relative XPath matches only a direct child of the body named MessageType.
                // The first match is taken and its text is trimmed.
                XmlNode oNode = ocxResult.BodyXmlNode.SelectSingleNode("MessageType");

                if (null != oNode)
                    return oNode.InnerText.Trim();
            }
            catch (Exception exception)
            {
                LogService.Error(exception);
            }
            return string.Empty;
        }

        /// <summary>
        /// 解析电视墙解码器信息
        /// </summary>
        /// <param name="msg">消息</param>
        /// <returns>TVWallDecoderEntity</returns>
        public TVWallDecoderEntity GetDecoderFromMsg(string msg)
        {
            // Unlike the request methods, this parses callback text and does not check ResultCode.
            // It deserializes the Decoder child of the body directly.
            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            return Serializer.DeserializeToEntity<TVWallDecoderEntity>(ocxResult.BodyXmlNode.SelectSingleNode("Decoder"));
        }

        /// <summary>
        /// 清空电视墙，没有md5校验
        /// </summary>
        /// <returns></returns>
        public bool CleanTVWall()
        {
            int result;

            try
            {
                LogService.Debug("Func:CleanTVWall() start------CleanTVWall");
                // The result is set to 0 inside the try. It becomes -1 and gives false only if one
                // of the logging calls throws.
                result = 0;
                LogService.Debug("Func:CleanTVWall() end------CleanTVWall");
            }
            catch (Exception e)
            {
                LogService.Error("CleanTVWall Failed", e);
                result = -1;
            }

            return 0 == result;
        }

        /// <summary>
        /// 获取电视墙能力集
        /// </summary>
        /// <param name="pDecoderID"></param>
        public void IVS_OCX_GetTVWallAbility_Async(string pDecoderID)
        {
            LogService.DebugFormatted("Start IVS_OCX_GetTVWallAbility_Async");
            // Each call opens its own ProxyWrapper to the TVWall subprocess and disconnects as
            // soon as the int status returns.
            var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
            var result = proxyWrapper.Proxy.IVS_OCX_GetTVWallAbility(pDecoderID);
            proxyWrapper.Disconnect();

            LogService.DebugFormatted("End IVS_OCX_GetTVWallAbility_Async");
            // Only the int status is checked, and no reply body is read. Any non-zero value
            // becomes an IVSException with that code.
            if (0 != result)
            {
                throw new IVSException(result, "");	//lint !e446
            }
        }

        /// <summary>
        /// 获取电视墙输出上配置
        /// </summary>
        /// <param name="pDecoderID"></param>
        public void IVS_OCX_GetTVWallPortConfig_Async(string pDecoderID)
        {
            LogService.DebugFormatted("Start IVS_OCX_GetTVWallPortConfig_Async");
            // Same open, call and disconnect sequence as the ability query, against the
            // port-config call.
            var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
            var result = proxyWrapper.Proxy.IVS_OCX_GetTVWallPortConfig(pDecoderID);
            proxyWrapper.Disconnect();

            LogService.DebugFormatted("End IVS_OCX_GetTVWallPortConfig_Async");
            if (0 != result)
            {
                throw new IVSException(result, "");	//lint !e446
            }
        }



        /// <summary>
        /// 设置电视墙输出上配置
        /// </summary>
        /// <param name="configPara"></param>
        public void IVS_OCX_SetTVWallPortConfig(string configPara)
        {
            //lint -esym(429, configPara)
            LogService.DebugFormatted("Start IVS_OCX_SetTVWallPortConfig");
            // The configuration string is passed to the proxy unchanged, with no content or header
            // wrapping.
            var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
            var result = proxyWrapper.Proxy.IVS_OCX_SetTVWallPortConfig(configPara);
            proxyWrapper.Disconnect();

            LogService.DebugFormatted("End IVS_OCX_SetTVWallPortConfig");
            // A non-zero status from the set call is thrown, so normal return means the proxy
            // reported 0.
            if (0 != result)
            {
                throw new IVSException(result, "");	//lint !e446
            }
        }

        /// <summary>
        /// 解码器请求body内容转成xml
        /// </summary>
        /// <param name="xmlContent">解码器请求body内容</param>
        /// <returns>完整xml</returns>
        private string GetTVUWallXml(string xmlContent)
        {
            // Null or empty input returns an empty string instead of a bare "<TVUWall></TVUWall>"
            // pair.
            if (string.IsNullOrEmpty(xmlContent))
            {
                return string.Empty;
            }
            // The input is enclosed in a TVUWall element. "<A/>" becomes
            // "<TVUWall><A/></TVUWall>", which the keyboard methods below then pass to the content
            // and header wraps.
            StringBuilder builder = new StringBuilder(xmlContent);
            builder.Insert(0, "<TVUWall>");
            builder.Append("</TVUWall>");
            return builder.ToString();
        }

        /// <summary>
        /// 获取默认电视墙
        /// </summary>
        /// <returns>成功返回电视墙ID，失败返回0</returns>
        public int GetDefaultTVWallID()
        {
            //获取默认电视墙
            var msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_TvuGetCurrentTvWallInfo());
            // A failure code, a missing TvWallID node or an empty one all return 0. For callers, 0
            // stands for "no default wall".
            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                return 0;
            }
            else
            {
                XmlNode context = ocxResult.BodyXmlNode.SelectSingleNode("TvWallID");
                if (context != null&&!string.IsNullOrEmpty(context.InnerText))
                {
                    // Convert.ToInt32 throws FormatException if the node text is present but not
                    // an integer.
                    return Convert.ToInt32(context.InnerText);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 设置默认电视墙
        /// </summary>
        /// <param name="TvwallId">电视墙Id</param>
        public void SetDefaultTVWall(int TvwallId)
        {
            //lint -esym(438,msg)
            //lint -esym(550,msg)
            //lint -esym(529,msg)
            //设置默认电视墙
            int msg;
            // For TvwallId 3 the request is "<TvWallID>3</TvWallID>", which is then
            // content-wrapped.
            var reqXml = string.Format("<TvWallID>{0}</TvWallID>", TvwallId);
            reqXml = GetContentXml(reqXml);
            // In this call InvokeOcxMethod yields an int status directly, so no XML reply is
            // parsed and any non-zero status is thrown.
            msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_TvuSetCurrentTvWallInfo(reqXml));
            if (0 != msg)
            {
                throw new IVSException(msg, "");	//lint !e446
            }
        }
        /// <summary>
        /// 获取电视墙用户列表
        /// </summary>
        /// <param name="TvwallId">电视墙Id</param>
        /// <returns></returns>
        public List<string> GetTVWallUserList(int TvwallId)
        {
            string msg;//请求响应信息

            //查询电视墙用户列表
            var reqXml = string.Format(@"<TVUWall><TvWallID>{0}</TvWallID></TVUWall>", TvwallId);
            // The request is already enclosed in TVUWall, then gets the content wrap followed by
            // the header wrap.
            reqXml = GetContentXml(reqXml);
            reqXml = GetHeaderXml(reqXml);
            msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_TvuGetUserListByTvwall(reqXml));

            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
            List<String> list = new List<string>();
            // A reply without UserList gives an empty list rather than an error. Each LoginName
            // child's text is added in document order, and duplicates are kept.
            var bodyList = ocxResult.BodyXmlNode.SelectSingleNode("UserList");
            if (null != bodyList)
            {
                var loginNameNode = bodyList.SelectNodes("LoginName");
                foreach (XmlNode item in loginNameNode)
                {
                    var loginName = item.InnerText;
                    list.Add(loginName);
                }
            }

            return list;
        }

        /// <summary>
        /// 设置电视墙用户列表
        /// </summary>
        /// <param name="tvWallUserList">电视墙用户列表</param>
        public void SetTVWallUserList(TVWallUserList tvWallUserList)
        {
            //lint -esym(438,msg)
            //lint -esym(550,msg)
            //lint -esym(529,msg)
            string msg;//请求响应信息
            //设置电视墙用户列表
            var reqXml = Serializer.SerializeToXml(tvWallUserList);
            // The serialized user list gets only the header wrap, with no content wrap, before the
            // TVU call.
            reqXml = GetHeaderXml(reqXml);
            msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_TvuSetUserListByTvwall(reqXml));

            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
        }

        /// <summary>
        /// 获取电视墙上的所有上墙标识
        /// </summary>
        /// <param name="tvWallID">电视墙Id</param>
        /// <returns>上墙标识</returns>
        public List<WndInfo> GetCurrentOnWallCamera(int tvWallID)
        {
            var reqXml = string.Format("<TVUWall><TvWallID>{0}</TvWallID></TVUWall>", tvWallID);
            reqXml = GetContentXml(reqXml);
            reqXml = GetHeaderXml(reqXml);
            // GetEntityList receives a delegate that performs the status query, the node name
            // WndStatusList and the flag shown. Its sequence is materialized into a list.
            var result = GetEntityList<WndInfo>(() => InvokeOcxMethod(ocx => ocx.IVS_OCX_TvuGetTvwStatusByTvwall(reqXml)), "WndStatusList", true).ToList();
            return result;
        }




        /// <summary>
        /// 获取解码器列表
        /// </summary>
        /// <returns>解码器列表</returns>
        public List<TVWallDecoderEntity> GetDecoderList(bool isUseTvu,uint wallID)
        {
            //lint -esym(438,ocxResult)
            //lint -esym(550,ocxResult)
            //lint -esym(529,ocxResult)
            //lint -esym(830,ocxResult)
            //lint -esym(830,msg)
            string msg;
            // The TVU path queries decoders for the given wall id. The non-TVU path asks the proxy
            // for its decoder list without any wall id.
            LogService.Debug("Func:GetDecoderList() start------IVS_OCX_GetTvuDecoderList");
            if (isUseTvu)
            {
                // For wallID 2 the body is "<TVWall><ID>2</ID></TVWall>", which is then
                // content-wrapped.
                var reqXml = string.Format("<TVWall><ID>{0}</ID></TVWall>", wallID);
                reqXml = GetContentXml(reqXml);
                msg = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetTvuDecoderList(reqXml));
            }
            else
            {
                var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
                msg = proxyWrapper.Proxy.IVS_OCX_GetDecoderList();
                proxyWrapper.Disconnect();
            }

            // A null or empty reply returns an empty list before ResultCode is checked, so an
            // empty response is not treated as an error.
            if (String.IsNullOrEmpty(msg))
            {
                return new List<TVWallDecoderEntity>();
            }

            LogService.Debug("Func:GetDecoderList() end------IVS_OCX_GetTvuDecoderList,resp xml：" + msg);
            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
            //首先解析此消息
            return Serializer.DeserializeToList<TVWallDecoderEntity>(ocxResult.BodyXmlNode.SelectSingleNode("DecoderList"));
        }

        /// <summary>
        /// Tvu设置解码器输出配置
        /// </summary>
        /// <param name="decoderConfig"></param>
        public void SetDisplayConfig(bool isUseTvu, DecoderConfigEntity decoderConfig)
        {
            //lint -esym(438, result)
            //lint -esym(529, result)
            //lint -esym(550, result)
            var configXml = Serializer.SerializeToXml(decoderConfig);
            // The starting value 1 is always overwritten, because each branch assigns the call's
            // status.
            int result = 1;
            if (isUseTvu)
            {
                // On the TVU path the serialized config is sent as is, with no content or header
                // wrapping.
                result = InvokeOcxMethod(ocx => ocx.IVS_OCX_TvuSetDecoderConfig(configXml));
            }
            else
            {
                LogService.DebugFormatted("Func:SetDisplayConfig() start------IVS_OCX_SetDecoderConfig,configPara is {0}", configXml);
                var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
                result = proxyWrapper.Proxy.IVS_OCX_SetDecoderConfig(configXml);
                proxyWrapper.Disconnect();
                LogService.DebugFormatted("Func:SetDisplayConfig() end------IVS_OCX_SetDecoderConfig, result is {0}", result);
            }

            // Both paths share this check, and a non-zero status from either call is thrown.
            if (0 != result)
            {
                throw new IVSException(result, "");	//lint !e446
            }
        }

        /// <summary>
        /// Tvu获取解码器输出配置
        /// </summary>
        /// <returns></returns>
        public DecoderConfigEntity GetDisplayConfig(bool isUseTvu, string pDecoderId)
        {
            // The TVU path goes through InvokeOcxMethod, and the other path goes through a TVWall
            // proxy that is disconnected right after the call.
            var response = string.Empty;
            //lint -esym(429, proxyWrapper)
            //lint -esym(429, ocxResult)
            if (isUseTvu)
            {
                response = InvokeOcxMethod(ocx => ocx.IVS_OCX_TvuGetDecoderConfig(pDecoderId));
            }
            else
            {
                LogService.DebugFormatted("Func:GetDisplayConfig() start------IVS_OCX_GetDecoderConfig, pDecoderId is {0}", pDecoderId);
                var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
                response = proxyWrapper.Proxy.IVS_OCX_GetDecoderConfig(pDecoderId);
                proxyWrapper.Disconnect();
                LogService.DebugFormatted("Func:GetDisplayConfig() end------IVS_OCX_GetDecoderConfig,resp xml：{0}", response);

            }

            // An empty reply yields a default-constructed config instead of an exception.
            if (string.IsNullOrEmpty(response))
            {
                return new DecoderConfigEntity();
            }
            var ocxResult = ProcessOcxResponseMsg(response);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
            DecoderConfigEntity decoderConfig = new DecoderConfigEntity();
            // The whole body node is deserialized, not a named child, so the config fields are
            // expected directly under the body.
            decoderConfig = Serializer.DeserializeToEntity<DecoderConfigEntity>(ocxResult.BodyXmlNode);
            return decoderConfig;
        }

        /// <summary>
        /// 添加解码器
        /// </summary>
        /// <param name="decoderEntity"></param>
        /// <returns></returns>
        public TVWallDecoderEntity AddTVWallDecoder(DecoderEntity decoderEntity, bool isUseTvu = false)
        {
            //lint -esym(429, reqXml)
            //lint -esym(429, res)
            //lint -esym(429, proxyWrapper)
            LogService.DebugFormatted("Start IVS_OCX_AddDecoder");
            // The decoder is serialized once. Only the TVU path adds the content wrap.
            var reqXml = Serializer.SerializeToXml(decoderEntity);
            string resXml;
            if (isUseTvu)
            {
                reqXml = GetContentXml(reqXml);
                // The TVU path sends the request through IVS_OCX_ModifyTvuDecoderInfo, the same
                // call ModifyDecoderInfo uses on its TVU path.
                resXml = InvokeOcxMethod(ocx => ocx.IVS_OCX_ModifyTvuDecoderInfo(reqXml));
            }
            else
            {
                LogService.Debug("Func:GetDecoderList() start------IVS_OCX_AddDecoder");
                var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
                resXml = proxyWrapper.Proxy.IVS_OCX_AddDecoder(reqXml);
                proxyWrapper.Disconnect();
            }
            LogService.DebugFormatted("End IVS_OCX_AddDecoder : {0}", resXml);
            var ocxResult = ProcessOcxResponseMsg(resXml);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
            // If the reply has no Decoder node, the method returns null without throwing.
            var tmpNode = ocxResult.BodyXmlNode.SelectSingleNode("Decoder");
            if (tmpNode != null)
            {
                var resEntity = Serializer.DeserializeToEntity<TVWallDecoderEntity>(tmpNode);
                // Name, IP and port come from the request, not the reply. ChannelNum is the count
                // of returned channels, so 4 channels give 4, and DriverType is always set to
                // PELCOD. A null Channels would throw NullReferenceException here.
                resEntity.DecoderName = decoderEntity.DecoderName;
                resEntity.DecoderIp = decoderEntity.DecoderIP;
                resEntity.ChannelNum = resEntity.Channels.Count;
                resEntity.DriverType = DecoderDriverType.PELCOD;
                resEntity.DecoderPort = decoderEntity.Port;
                return resEntity;
            }
            return null;

        }

        /// <summary>
        /// 校验解码器
        /// </summary>
        /// <param name="decoderEntity">参数</param>
        /// <param name="userName">用户名</param>
        /// <param name="pwd">密码</param>
        /// <returns></returns>
        public bool ValidateDecoder(DecoderEntity decoderEntity, string userName, string pwd)
        {
            //lint -esym(429, proxyWrapper)
            var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
            LogService.DebugFormatted("Start IVS_OCX_ValidateDecoder ");
            // IP, port and vendor come from the entity, and the credentials are passed separately.
            // A non-zero status throws, so true is the only value returned.
            var res = proxyWrapper.Proxy.IVS_OCX_ValidateDecoder(decoderEntity.DecoderIP, userName, pwd, decoderEntity.Port, decoderEntity.Vendor);
            LogService.DebugFormatted("End IVS_OCX_ValidateDecoder : result is {0}", res);
            if (res != 0)
            {
                throw new IVSException(res, "");	//lint !e446
            }
            return true;
        }

        /// <summary>
        /// 获取解码器信息
        /// </summary>
        /// <param name="decoderID">解码器ID</param>
        /// <returns></returns>
        public DecoderEntity GetDecoderInfo(string decoderID)
        {
            //lint -esym(429, proxyWrapper)
            var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
            string res = proxyWrapper.Proxy.IVS_OCX_GetDecoderInfo(decoderID);

            // The reply is XML, unlike the int status of the validate call, and is checked for the
            // "0" result code.
            OcxResult ocxResult = ProcessOcxResponseMsg(res);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }

            // A missing Decoder node returns null. Otherwise that node is deserialized into a
            // DecoderEntity.
            var tmpNode = ocxResult.BodyXmlNode.SelectSingleNode("Decoder");
            if (tmpNode != null)
            {
                DecoderEntity resEntity = Serializer.DeserializeToEntity<DecoderEntity>(tmpNode);
                return resEntity;
            }
            return null;
        }

        /// <summary>
        /// 修改解码器信息
        /// </summary>
        /// <param name="decoderEntity">解码器内容</param>
        public void ModifyDecoderInfo(DecoderEntity decoderEntity, bool isUseTvu)
        {
            //lint -esym(429, reqXml)
            //lint -esym(429, res)
            //lint -esym(429, proxyWrapper)
            //lint -esym(438, res)
            //lint -esym(529, res)
            //lint -esym(550, res)
            var reqXml = Serializer.SerializeToXml(decoderEntity);
            // The two paths report results differently. The TVU path parses an XML reply and
            // checks ResultCode, while the proxy path receives an int status.
            if (isUseTvu)
            {
                reqXml = GetContentXml(reqXml);
                var res = InvokeOcxMethod(ocx => ocx.IVS_OCX_ModifyTvuDecoderInfo(reqXml));
                LogService.DebugFormatted("End ModifyDecoderInfo : {0}", res);
                OcxResult ocxResult = ProcessOcxResponseMsg(res);
                if ("0" != ocxResult.ResultCode)
                {
                    throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
                }
            }
            else
            {
                var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
                var res = proxyWrapper.Proxy.IVS_OCX_ModifyDecoder(reqXml);
                if (res != 0)
                {
                    throw new IVSException(res, "");	//lint !e446
                }
            }
        }

        /// <summary>
        /// 删除解码器
        /// </summary>
        /// <param name="code">目录域code</param>
        public void DeleteDecoderInfo(string code, bool isUseTvu)
        {
            // The TVUWall request body is built and content-wrapped before the branch. Only the
            // TVU path sends it, and the proxy path passes the raw code.
            var reqXml = String.Format(@"<TVUWall><DecoderID>{0}</DecoderID></TVUWall>", code);
            reqXml = GetContentXml(reqXml);
            //lint -esym(429, proxyWrapper)
            //lint -esym(429, res)
            if (isUseTvu)
            {
                var res = InvokeOcxMethod(ocx => ocx.IVS_OCX_DeleteTvuDecoderInfo(reqXml));
                OcxResult ocxResult = ProcessOcxResponseMsg(res);
                if ("0" != ocxResult.ResultCode)
                {
                    throw new IVSException(ocxResult.ResultCode, "");//lint !e446
                }
            }
            else
            {
                var proxyWrapper = new ProxyWrapper(SubProcessType.TVWall);
                //lint -esym(438, res)，该消息无日志
                var res = proxyWrapper.Proxy.IVS_OCX_DeleteDecoder(code);
                if (res != 0)
                {
                    throw new IVSException(res, "");	//lint !e446
                }
            }
        }

        /// <summary>
        /// 获取TVU键盘下可控制的用户列表
        /// </summary>
        /// <param name="Id">网络键盘ID</param>
        /// <returns></returns>
        public List<string> GetTvuKeyBoardUserList(string Id)
        {
            // XDocument builds the Content and TVUWall elements itself, so only the header wrap is
            // applied. XElement escapes special characters in Id.
            var request = new XDocument(
                new XElement("Content",
                    new XElement("TVUWall",
                        new XElement("NetKeyBoardID", Id))));
            var reqXml = request.ToString();
            reqXml = GetHeaderXml(reqXml);
            var msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetUserListByNKBID(reqXml));

            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
            // The reply is parsed the same way as in GetTVWallUserList: missing UserList gives an
            // empty list, and each LoginName text is added in order.
            List<String> list = new List<string>();
            var bodyList = ocxResult.BodyXmlNode.SelectSingleNode("UserList");
            if (null != bodyList)
            {
                var loginNameNode = bodyList.SelectNodes("LoginName");
                foreach (XmlNode item in loginNameNode)
                {
                    var loginName = item.InnerText;
                    list.Add(loginName);
                }
            }
            return list;
        }

        /// <summary>
        /// 获取所有网络键盘列表
        /// </summary>
        /// <returns></returns>
        public List<KeyBoradInfoEntity> GetTvuKeyBoardInfoList()
        {
            // A fixed request with an empty TVUWall element asks for every keyboard.
            var reqXml = "<Content><TVUWall></TVUWall></Content>";
            reqXml = GetHeaderXml(reqXml);
            var msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetTvuNKBList(reqXml));
            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
            // Keyboards are read from the NetKeyBoardList child of the body.
            return Serializer.DeserializeToList<KeyBoradInfoEntity>(ocxResult.BodyXmlNode.SelectSingleNode("NetKeyBoardList"));
        }

        /// <summary>
        /// 修改TVU键盘下可控制的用户列表
        /// </summary>
        /// <param name="keyBoradId">网络键盘ID</param>
        /// <param name="userList">用户列表</param>
        /// <returns></returns>
        public bool ModifyTvuKeyBoardUserList(string keyBoradId,List<string> userList)
        {
            // Each user becomes a LoginName element, so ["a","b"] gives two LoginName children
            // under UserList. An empty list gives an empty UserList, and a null list makes Select
            // throw ArgumentNullException.
            var request = new XDocument(
                        new XElement("Content",
                              new XElement("TVUWall",
                                    new XElement("NetKeyBoard",
                                        new XElement("NetKeyBoardID", keyBoradId),
                                        new XElement("UserList", userList.Select(i => new XElement("LoginName", i)))))));

            var reqXml = request.ToString();
            reqXml = GetHeaderXml(reqXml);
            var msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_ModifyUserListByNKBID(reqXml));

            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
            // The method either returns true or throws, so a false result never occurs.
            return true;
        }
        /// <summary>
        /// 删除网键
        /// </summary>
        /// <param name="keyBoardId"></param>
        public void DeleteTvuNKB(string keyBoardId)
        {
            // The id is placed in NetKeyBoardID, then passed through GetTVUWallXml, GetContentXml
            // and GetHeaderXml in that order. For id "5" the first step gives
            // "<TVUWall><NetKeyBoardID>5</NetKeyBoardID></TVUWall>".
            string request = @"<NetKeyBoardID>" + keyBoardId + "</NetKeyBoardID>";
            request = GetTVUWallXml(request);
            request = GetContentXml(request);
            request = GetHeaderXml(request);
            var resqXml = InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteTvuNKB(request));
            OcxResult ocxResult = ProcessOcxResponseMsg(resqXml);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
        }

        /// <summary>
        /// 添加网键
        /// </summary>
        /// <param name="keyBoardInfoEntity"></param>
        public string AddTvuKeyBoard(KeyBoradInfoEntity keyBoardInfoEntity)
        {
            // The serialized keyboard gets the same TVUWall, content and header layering as the
            // delete request.
            var request = Serializer.SerializeToXml(keyBoardInfoEntity);
            request = GetTVUWallXml(request);
            request = GetContentXml(request);
            request = GetHeaderXml(request);
            var resqXml = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetTvuNKBParam(request));
            OcxResult ocxResult = ProcessOcxResponseMsg(resqXml);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
            // The new keyboard's id is the NetKeyBoardID text of the body, or null if that node is
            // absent.
            var tmpNode = ocxResult.BodyXmlNode.SelectSingleNode("NetKeyBoardID");
            if (tmpNode != null)
            {
                return tmpNode.InnerText;
            }
            return null;
        }

        /// <summary>
        /// 启用网键
        /// </summary>
        /// <param name="tvwllId"></param>
        /// <param name="id"></param>
        public void EnableTVUNetKeyBoard(int tvwllId, string id)
        {
            // The request carries both the keyboard id and the wall id inside TVUWall, and it gets
            // only the header wrap because Content is built here.
            XDocument request = new XDocument(
                        new XElement("Content",
                              new XElement("TVUWall",
                                   new XElement("NetKeyBoardID", id),
                                   new XElement("TvWallId", tvwllId))));

            var reqXml = request.ToString();
            reqXml = GetHeaderXml(reqXml);
            var msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_EnableTVUNetKeyBoard(reqXml));

            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
        }

        /// <summary>
        /// 禁用网键
        /// </summary>
        /// <param name="id"></param>
        public void DisableTVUNetKeyBoard(string id)
        {
            // Disabling needs only the keyboard id. The request is content-wrapped, with no header
            // wrap, in contrast to the enable request.
            var reqXml = string.Format("<TVUWall><NetKeyBoardID>{0}</NetKeyBoardID></TVUWall>", id);
            reqXml = GetContentXml(reqXml);
            var msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_DisableTVUNetKeyBoard(reqXml));
            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }
        }

        /// <summary>
        /// 导入Modbus配置
        /// </summary>
        /// <param name="modbusConfigInfo"></param>
        /// <returns></returns>
        public bool ImportModbusConfig(ModbusConfigEntity modbusConfigInfo)
        {
            // The serialized config gets only the header wrap. A failure code returns false rather
            // than throwing.
            var reqXml = Serializer.SerializeToXml(modbusConfigInfo);
            reqXml = GetHeaderXml(reqXml);
            var msg = InvokeOcxMethod(sdk => sdk.IVS_OCX_ImportModbusConfig(reqXml));

            //lint -esym(438,ocxResult)
            //lint -esym(550,ocxResult)
            //lint -esym(529,ocxResult)
            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 导出Modbus配置
        /// </summary>
        /// <param name="domainCode"></param>
        /// <returns></returns>
        public ModbusConfigEntity ExportModbusConfig(string domainCode)
        {
            // The domain code is placed into a complete XML string, which is sent without further
            // wrapping.
            var reqXml = string.Format(@"<?xml version=""1.0"" encoding=""utf - 8""?><Content><DomainCode>{0}</DomainCode></Content>", domainCode);
            var msg = InvokeOcxMethod(ocx => ocx.IVS_OCX_ExportModbusConfig(reqXml));

            OcxResult ocxResult = ProcessOcxResponseMsg(msg);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");	//lint !e446
            }

            var modbusInfo = new ModbusConfigEntity();
            // Client, domain and camera configs are each deserialized from their own named child
            // of the body.
            var clientInfo = Serializer.DeserializeToEntity<ClientConfig>(ocxResult.BodyXmlNode.SelectSingleNode("ClientConfig"));
            var domainInfo = Serializer.DeserializeToEntity<DomainConfig>(ocxResult.BodyXmlNode.SelectSingleNode("DomainConfig"));
            var cameraInfo = Serializer.DeserializeToEntity<CamConfig>(ocxResult.BodyXmlNode.SelectSingleNode("CamConfig"));

            //获取域列表
            DomainConfig realDomainInfo = new DomainConfig();
            // Every local domain gets a pair, and its DomainId is filled from the exported pairs
            // by matching DomainCode. If local domains A and B exist and the export pairs only B
            // with "7", the result is A with "" and B with "7".
            var domainPairList = new List<DomainPairEntity>();
            modbusInfo.DomainList = GetEntityList<DomainEntity>(() => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetDomainRoute()), "DomainRoutes", true).ToList();
            for (int i = 0; i < modbusInfo.DomainList.Count; i++)
            {
                DomainPairEntity dpInfo = new DomainPairEntity();
                dpInfo.DomainId = "";
                dpInfo.DomainName = modbusInfo.DomainList[i].DomainName;
                dpInfo.DomainCode = modbusInfo.DomainList[i].DomainCode;

                // The inner loop does not stop at a match, so if several exported pairs share a
                // code, the last one's id is kept.
                for (int j = 0; j < domainInfo.DomainPairList.Count; j++)
                {
                    if (modbusInfo.DomainList[i].DomainCode == domainInfo.DomainPairList[j].DomainCode)
                    {
                        dpInfo.DomainId = domainInfo.DomainPairList[j].DomainId;
                    }
                }
                domainPairList.Add(dpInfo);
            }
            realDomainInfo.DomainPairList = domainPairList;

            //获取摄像机列表
            var realCameraInfo = new CamConfig();
            var camPairList = new List<CamPairEntity>();
            // Cameras come from InvokeDeviceOcxMethod with the arguments shown. They are paired
            // with exported camera ids by CameraCode, the same way as domains.
            modbusInfo.CameraList = GetEntityList<VideoInChanInfo>(() => InvokeDeviceOcxMethod(ocx => ocx.IVS_OCX_GetDeviceList(31u, 1u, 5000u)), "VideoInChanList", true).ToList();
            for (int i = 0; i < modbusInfo.CameraList.Count; i++)
            {
                CamPairEntity cpInfo = new CamPairEntity();
                cpInfo.CamId = "";
                cpInfo.CamName = modbusInfo.CameraList[i].CameraName;
                cpInfo.CamCode = modbusInfo.CameraList[i].CameraCode;

                // As with domains, a camera without a matching CamCode keeps an empty CamId, and
                // the last match wins.
                for (int j = 0; j < cameraInfo.CamPairList.Count; j++)
                {
                    if (modbusInfo.CameraList[i].CameraCode == cameraInfo.CamPairList[j].CamCode)
                    {
                        cpInfo.CamId = cameraInfo.CamPairList[j].CamId;
                    }
                }
                camPairList.Add(cpInfo);
            }
            realCameraInfo.CamPairList = camPairList;

            // The client config is returned as exported, while the domain and camera configs are
            // replaced by the rebuilt pair lists.
            modbusInfo.ClientConfigInfo = clientInfo;
            modbusInfo.DomainConfigInfo = realDomainInfo;
            modbusInfo.CamConfigInfo = realCameraInfo;

            return modbusInfo;
        }

        /// <summary>
        /// 是否已启用TVU电视墙
        /// </summary>
        /// <returns>是否已启用TVU电视墙</returns>
        public bool isUseTvu()
        {
            // Only the value 1 counts as enabled, and any other value of LocalParam.IsUseTvu gives
            // false.
            return LocalParam.IsUseTvu == 1 ? true : false;
        }

    }
}
