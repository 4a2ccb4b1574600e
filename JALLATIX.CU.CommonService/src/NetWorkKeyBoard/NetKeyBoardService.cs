/*
 * Wraps the OCX control's network-keyboard functions behind one shared service object.
 * StartService turns on keyboard listening in the control and then subscribes to its key event;
 * StopService unsubscribes and turns listening off. Incoming key messages arrive as XML, are
 * deserialized, and are handed to MonitorKeyBoard. The other methods build XML requests, pass them
 * to the control, and read back channel-to-key mappings, either directly or through the TV wall.
 * Every failure code from the control is raised as an IVSException, except in the encryption
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Entity.DTO.NetWorkBoard;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.CommonService.NetWorkKeyBoard
{
    public class NetKeyBoardService : ServiceBase
    {
        /// <summary>
        /// Created on the first read of Instance and reused for every read after that.
        /// </summary>
        private static NetKeyBoardService instance;

        public static NetKeyBoardService Instance
        {
            get 
            {
                if (null == instance)
                {
                    instance = new NetKeyBoardService();
                }
                return instance;
            }
        }

        /// <summary>
        /// Vendor and port are cast to uint before they reach the control, so a negative int wraps,
        /// for example -1 becomes 4294967295. A nonzero return code is thrown as the exception
        /// message. In that case the key event is never subscribed.
        /// </summary>
        public void StartService(int vendor, int port)
        {
            int rtnCode = ServiceBase.InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_StartNetKeyBoard((uint)vendor, (uint)port));
            if (rtnCode != 0)
            {
                LogService.DebugFormatted("Leave StartService");
                throw new IVSException(rtnCode.ToString());
            }
            //开始监听网络键盘通道消息
            LoginSdk.OnNetKeyBoard += new AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnNetKeyBoardEventHandler(Ocx_OnNetKeyBoard);

            LogService.DebugFormatted("Leave StartService");
        }


        /// <summary>
        /// Runs for each key event the control raises after StartService. Blank messages are logged
        /// and dropped. Messages that fail to parse, or that have no Netkeyboard element, are also
        /// ignored.
        /// </summary>
        private void Ocx_OnNetKeyBoard(object sender, AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnNetKeyBoardEvent e)
        {
            string xmlContent = e.pNetKeyBoardMsg;
            LogService.DebugFormatted("Enter Ocx_OnNetKeyBoard: {0}", xmlContent);
            if (string.IsNullOrWhiteSpace(xmlContent))
            {
                return;
            }

            NetWorkKeyBoardRspEntity value = Serializer.DeserializeToEntity<NetWorkKeyBoardRspEntity>(xmlContent);
            if (null != value && null != value.Netkeyboard)
            {
                // The extended message type passes the whole keyboard entity on to
                // MonitorKeyBoard. Any other type passes only the key, the value and the window
                // ID.
                if (value.MessageType == "IVS_OCX_MSG_NETKEYBOARD_EX")
                {
                    MonitorKeyBoard.Instance.AddKeyValue(value.Netkeyboard);
                }
                else
                {
                    MonitorKeyBoard.Instance.AddKeyValue(value.Netkeyboard.Key, value.Netkeyboard.Value, value.Netkeyboard.WndID);
                }
            }
            
            LogService.DebugFormatted("Leave Ocx_OnNetKeyBoard");
        }

        public void StopService()
        {
            // An error during unsubscribe is logged and swallowed, so the control's stop call
            // still runs. Removing a new delegate instance works because delegates compare equal
            // by target and method.
            try
            {
                //停止监听网络键盘通道消息
                LoginSdk.OnNetKeyBoard -= new AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnNetKeyBoardEventHandler(Ocx_OnNetKeyBoard);
            }
            catch (Exception ex)
            { 
                LogService.Error(ex);
            }

            int rtnCode = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_StopNetKeyBoard());
            if (rtnCode != 0)
            {
                throw new IVSException(rtnCode.ToString());
            }
        }

        #region 设置通道

        /// <summary>
        /// 获取网络键盘通道列表
        /// </summary>
        public List<NetboardCameraInfoEntity> GetNetkeyboardList()
        {
            string rspMsg = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetNetkeyboardList());
            if (string.IsNullOrWhiteSpace(rspMsg))
            {
                // An empty reply is reported as the literal code NoRsp, so callers can tell it
                // apart from a numeric code returned by the control.
                throw new IVSException("NoRsp");
            }
            NetboardCameraListEntity cameraInfoEntity = Serializer.DeserializeToEntity<NetboardCameraListEntity>(rspMsg);
            // A ResultCode of "0" means success. Any other code becomes the exception message.
            if (!cameraInfoEntity.ResultCode.Equals("0"))
            {
                throw new IVSException(cameraInfoEntity.ResultCode);
            }
            return cameraInfoEntity.NetboardCameraList;
        }

        /// <summary>
        /// 修改网络键盘通道列表
        /// </summary>
        public void ModNetkeyboardCamera(NetboardCameraInfoEntity cameraInfo)
        {
            LogService.DebugFormatted("Enter ModNetkeyboardCamera");
            string XMLCameraInfo = Serializer.SerializeToXml(cameraInfo);
            // The control expects the serialized camera inside a Content element that comes after
            // an XML declaration.
            XMLCameraInfo = "<?xml version=\"1.0\" encoding=\"utf-8\" ?><Content>" + XMLCameraInfo + "</Content>";

            int rtnCode = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_ModNetkeyboardCamera(XMLCameraInfo));
            if (rtnCode != 0)
            {
                throw new IVSException(rtnCode.ToString());
            }
            LogService.DebugFormatted("Leave ModNetkeyboardCamera");
        }

        /// <summary>
        /// 保存网络键盘通道列表
        /// </summary>
        /// <param name="cameraList">通道列表</param>
        /// <param name="isUseTvu">是否保存到电视墙</param>
        public void SaveNetkeyboardCamera(List<NetboardCameraInfoEntity> cameraList, bool isUseTvu)
        {
            LogService.DebugFormatted("Enter SaveNetkeyboardCamera");
            NetboardCameraListEntity cameraListEntity = new NetboardCameraListEntity();
            cameraListEntity.NetboardCameraList = cameraList;

            string xmlparam = Serializer.SerializeToXml(cameraListEntity);
            if (isUseTvu)
            {
                // Plain string replacement relies on the serializer writing the exact tags
                // <Content> and </Content>. Every occurrence is replaced. For example,
                // <Content><X/></Content> becomes <Content><TVUWall><X/></TVUWall></Content>.
                xmlparam = xmlparam.Replace("<Content>", "<Content><TVUWall>").Replace("</Content>", "</TVUWall></Content>");
                string resultStr = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_SetTvuCameraKeyRelation(xmlparam));
                // The TV-wall call returns an XML reply rather than an int, so its result code is
                // taken from the parsed reply.
                OcxResult result = ProcessOcxResponseMsg(resultStr);
                if (result.ResultCode != "0")
                {
                    throw new IVSException(result.ResultCode);
                }
            }
            else
            {
                int rtnCode = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_SaveNetkeyboardCamera(xmlparam));
                if (rtnCode != 0)
                {
                    throw new IVSException(rtnCode.ToString());
                }
                LogService.DebugFormatted("Leave SaveNetkeyboardCamera");
            }
        }

        /// <summary>
        /// 获取键盘和摄像机的对应关系
        /// </summary>
        public List<NetboardCameraInfoEntity> GetCameraKeyRelation(bool isUseTvu)
        {
            string rspMsg = null;
            // The flag chooses which control call supplies the mapping. Both replies are read as
            // the same camera-list entity.
            if (isUseTvu)
            {
                rspMsg = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetTvuCameraKeyRelation());
            }
            else
            {
                rspMsg = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetNetkeyboardList());
            }

            // Here the reply goes straight to the deserializer, with no blank check like the one
            // in GetNetkeyboardList.
            NetboardCameraListEntity cameraInfoEntity = Serializer.DeserializeToEntity<NetboardCameraListEntity>(rspMsg);
            if (!cameraInfoEntity.ResultCode.Equals("0"))
            {
                throw new IVSException(cameraInfoEntity.ResultCode);
            }
            return cameraInfoEntity.NetboardCameraList;
        }

        #endregion

        #region 网络键盘参数设置

        public void IVS_OCX_SetNetKeyBoardParam(NetWorkKeyBoardParamEntity param)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetNetKeyBoardParam");

            // The user name and password are XML-escaped. Auth and port are written into the XML as given.
            string head = string.Format("<Content><User>{0}</User><Pass>{1}</Pass><Auth>{2}</Auth><Port>{3}</Port><KeyBoardIPList>",
                SecurityElement.Escape(param.UserName), SecurityElement.Escape(param.Password), param.Auth, param.Port);
            StringBuilder sb = new StringBuilder();
            sb.Append(head);
            string middle = string.Empty;
            // Each entry produces one KeyBoardIPInfo element, in list order. The IP text is
            // written unescaped. An empty list gives an empty KeyBoardIPList element.
            foreach (KeyBoardIPInfoEntity item in param.KeyBoardIpList)
            {
                middle = string.Format("<KeyBoardIPInfo><KeyBoardIP>{0}</KeyBoardIP></KeyBoardIPInfo>", item.KeyBoardIP);
                sb.Append(middle);
            }
            sb.Append("</KeyBoardIPList></Content>");
            // The body of the request is built before the call, and a nonzero result is thrown as
            // the exception message.
            int rtnCode = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_SetNetKeyBoardParam(sb.ToString()));
            if (rtnCode != 0)
            {
                throw new IVSException(rtnCode.ToString());
            }
            LogService.DebugFormatted("Leave IVS_OCX_SetNetKeyBoardParam");
        }

        #endregion
        #region 接口加解密
        /// <summary>
        /// AES256/CBC算法加密
        /// </summary>
        /// <param name="plaintext">明文</param>
        /// <param name="kmckey">KMC向SDK/OCX交互的256位密钥串</param>
        /// <returns>密文</returns>
        public String Aes256CbcEncodeEx(String plaintext, String kmckey)
        {
            // The control's result is returned unchanged, with no result check. These helpers call
            // InvokeOcxMethodNoLog rather than InvokeOcxMethod.
            return InvokeOcxMethodNoLog<string>(sdk => sdk.IVS_OCX_Aes256CbcEncodeEx(plaintext, kmckey));
        }

        /// <summary>
        /// AES256/CBC算法解密
        /// </summary>
        /// <param name="decodeText">密文</param>
        /// <param name="kmckey">KMC向SDK/OCX交互的256位密钥串</param>
        /// <returns>明文</returns>
        public String Aes256CbcDecodeEx(String decodeText, String kmckey)
        {
            // Mirrors Aes256CbcEncodeEx and returns whatever string the control gives back.
            return InvokeOcxMethodNoLog<string>(sdk => sdk.IVS_OCX_Aes256CbcDecodeEx(decodeText, kmckey));
        }

        /// <summary>
        /// AES256/CBC算法解密
        /// </summary>
        /// <param name="pszCipher">密文</param>
        /// <param name="pszKey">密钥</param>
        public int Aes256CbcDecodeEx2(string pszCipher, string pszKey, ulong pOutBuf, uint ulSize)
        {
            // The buffer arguments are passed through unchanged. The control's int result is
            // returned to the caller instead of being thrown.
            return InvokeOcxMethodNoLog<int>(sdk => sdk.IVS_OCX_Aes256CbcDecodeEx2(pszCipher, pszKey, pOutBuf, ulSize));
        }
        #endregion
    }
}
