/*
 * Fetches the users of the first known domain one page at a time, and reads the server's ability
 * value, through the OCX layer inherited from ServiceBase. GetUserList builds a Content request
 * from the domain code and the serialized page, then checks the result code. It parses the same
 * reply twice: once as an XmlNode for the user list, and once as an XElement for the total count.
 */
using System;
using System.Collections.Generic;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using System.Xml;
using JALLATIX.EIVS.CoreService.Utils;
using System.Xml.Linq;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.CommonService.Device;
using JALLATIX.EIVS.CoreService;
using System.IO;
using System.Text;

namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// 公共服务
    /// </summary>
    public class CommomUserService : ServiceBase
    {
        #region 查询其他用户的用户列表

        /// <summary>
        /// 获取其他用户的用户列表
        /// </summary>
        public IEnumerable<UserEntity> GetUserList(PageInfo pageInfo, ref uint totalNum)
        {
            OcxResult ocxResult;
            IEnumerable<UserEntity> userList = null;
            // 查询其他用户，默认使用域的域编码
            DeviceManageSercie device = new DeviceManageSercie();
            List<DomainEntity> domainInfoList = device.GetDomainInfoList();
            // Only the first domain is used. An empty domain list makes this index throw
            // ArgumentOutOfRangeException before any request is sent.
            var domainCode = domainInfoList[0].DomainCode;
            string requestMsg = GetContentXml("<DomainCode>" + domainCode + "</DomainCode>" + Serializer.SerializeToXml(pageInfo));
            string resultXmlMsg = InvokeOcxMethod<String>(sdk => sdk.IVS_OCX_GetUserList(requestMsg));
            ocxResult = ProcessOcxResponseMsg(resultXmlMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            XmlNode userListNode = ocxResult.BodyXmlNode.SelectSingleNode("UserList");
            var xDocument = XElement.Load(new MemoryStream(Encoding.UTF8.GetBytes(resultXmlMsg)));
            // RealNum is read from the PageInfo child of the reply's root and handed back through
            // the ref parameter. For example, <RealNum>42</RealNum> gives totalNum 42, whatever
            // number of users this page holds.
            totalNum = (uint)Convert.ToInt32(xDocument.Element("PageInfo").Element("RealNum").Value);
            userList = Serializer.DeserializeToList<UserEntity>(userListNode);
            return userList;
        }

        #endregion

        #region 查询服务器提供的各种系统能力

        /// <summary>
        /// 查询服务器提供的各种系统能力
        /// </summary>
        public ulong GetAbilityInfo()
        {
            // The OCX returns a uint, which is widened to ulong for callers.
            ulong abilityValue = InvokeOcxMethod<uint>(ocx => ocx.IVS_OCX_GetAbilityInfo());
            return abilityValue;
        }
        #endregion
    }
}
