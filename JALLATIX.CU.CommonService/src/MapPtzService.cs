using System.Xml;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// 地图上的云台控制：不经播放窗口，直接由控件发送云台命令
    /// </summary>
    public class MapPtzService : ServiceBase
    {
        /// <summary>
        /// 发送云台命令；被他人锁定时返回锁定信息，其他失败抛出 IVSException
        /// </summary>
        public PTZControlResultEntity SendPtz(PtzOperationType operation, int param1, int param2, string code, string nvrCode)
        {
            string response = InvokeOcxMethod(ocx => ocx.IVS_OCX_PtzControl(code, nvrCode, (int)operation, param1.ToString(), param2.ToString()));
            OcxResult ocxResult = GetOcxResult(response, false);
            var result = new PTZControlResultEntity();
            XmlNode node = ocxResult.BodyXmlNode == null ? null : ocxResult.BodyXmlNode.SelectSingleNode("LockStatus");
            if (node != null)
            {
                result.IsLock = node.InnerText == "1";
                XmlNode userNode = ocxResult.BodyXmlNode.SelectSingleNode("LockUserInfo");
                if (userNode != null && ocxResult.ResultCode != "0")
                {
                    result.LockUserInfo = Serializer.DeserializeToEntity<PTZLockUserInfoEntity>(userNode);
                }
            }
            if (ocxResult.ResultCode != "0" && result.LockUserInfo == null)
            {
                throw new IVSException(ocxResult.ResultCode, "IVS_OCX_PtzControl failed");
            }
            return result;
        }
    }
}
