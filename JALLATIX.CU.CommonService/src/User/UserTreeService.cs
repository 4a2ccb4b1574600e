/*
 * Queries users and user groups, by domain or by device, and one user's details, through the OCX
 * layer. Each list method builds a fixed PageInfo window and a request function. It hands both to
 * the inherited GetEntityList, together with the name of the list node to read from the reply.
 * ViewDetail calls the OCX once, checks the result code, and returns the first user found or null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

using System;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonService.User
{
    /// <summary>
    /// 用户服务
    /// </summary>
    public class UserTreeService : ServiceBase
    {
        #region 查询指定域下的用户列表

        /// <summary>
        /// 查询指定域下的用户列表
        /// </summary>
        /// <param name="domainCode">域编码</param>
        /// <param name="queryCondition">查询条件</param>
        public IEnumerable<UserEntity> GetUserList(string domainCode = null, QueryCondition queryCondition = null)
        {
            // The window covers indexes 1 to 300 with page size 300. The same PageInfo, carrying
            // the query condition, is handed to GetEntityList.
            PageInfo page = new PageInfo()
            {
                FromIndex = 1,
                ToIndex = 300,
                PageSize = 300
            };

            // A null condition is replaced by an empty QueryCondition, so the serialized page
            // always carries one.
            if (null == queryCondition)
            {
                queryCondition = new QueryCondition();
            }
            page.QueryCondition = queryCondition;

            Func<PageInfo, string> getTotalFunc = pageInfo =>
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Serializer.SerializeToXml(pageInfo));

                    // DomainCode is appended only when non-empty. With null or an empty string,
                    // the request holds only the serialized page.
                    if (!string.IsNullOrEmpty(domainCode))
                    {
                        sb.Append("<DomainCode>").Append(domainCode).Append("</DomainCode>");
                    }

                    string requestXml = ServiceBase.GetContentXml(sb.ToString());
                    string resultXmlMsg = InvokeOcxMethod<String>(ocx => ocx.IVS_OCX_GetUserList(requestXml));
                    return resultXmlMsg;
                };

            IEnumerable<UserEntity> devInfos = GetEntityList<UserEntity>(page, getTotalFunc, "UserList", true);
            return devInfos;
        }
        #endregion


        #region 查询指定设备下的用户列表

        /// <summary>
        /// 查询指定设备下的用户列表
        /// </summary>
        /// <param name="dmnCode"></param>
        /// <param name="devCode"></param>
        /// <param name="isOnline"></param>
        /// <param name="fromIdx"></param>
        /// <param name="toIdx"></param>
        public IEnumerable<UserEntity> GetUserList(string dmnCode, string devCode, uint isOnline, uint fromIdx, uint toIdx)
        {
            // Here the window is 1 to 9999 with page size 9999, and no query condition is set.
            PageInfo pageInfo = new PageInfo()
            {
                FromIndex = 1,
                ToIndex = 9999,
                PageSize = 9999
            };

            Func<PageInfo, string> getTotalFunc = page =>
                {
                    LogService.Debug(string.Format(" Before call IVS_OCX_GetDeviceUserList, domainCode:{0}, devCode:{1}, isOnline:{2}"
                                                   , dmnCode, devCode, isOnline));
                    // The OCX takes the domain code, device code, online flag and index range as
                    // separate arguments. The range is read from the captured pageInfo, not from
                    // the lambda's page argument.
                    string resultXmlMsg = InvokeOcxMethod<String>(ocx => ocx.IVS_OCX_GetDeviceUserList(dmnCode, devCode, isOnline, pageInfo.FromIndex, pageInfo.ToIndex));
                    LogService.Debug(string.Format(" After call IVS_OCX_GetDeviceUserList, {0}", resultXmlMsg));
                    return resultXmlMsg;
                };

            IEnumerable<UserEntity> devInfos = GetEntityList<UserEntity>(pageInfo, getTotalFunc, "UserList", true);
            return devInfos;
        }

        #endregion

        #region 根据域编号来查询用户组列表

        /// <summary>
        /// 根据域编号来查询用户组列表
        /// </summary>
        /// <param name="domainCode">域编号</param>
        public IEnumerable<UserGroupEntity> GetGroupList(string domainCode = null)
        {
            // This uses the same 1 to 300 window as the domain user query, but with no query
            // condition. The reply's list node is GroupList.
            PageInfo page = new PageInfo()
            {
                FromIndex = 1,
                ToIndex = 300,
                PageSize = 300
            };

            Func<PageInfo, string> getTotalFunc = pageInfo =>
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Serializer.SerializeToXml(pageInfo));
                    if (!string.IsNullOrEmpty(domainCode))
                    {
                        sb.Append("<DomainCode>").Append(domainCode).Append("</DomainCode>");
                    }
                    string requestXml = ServiceBase.GetContentXml(sb.ToString());
                    string resultXmlMsg = InvokeOcxMethod<String>(ocx => ocx.IVS_OCX_GetUserGroupList(requestXml));
                    return resultXmlMsg;
                };

            var userGroups = GetEntityList<UserGroupEntity>(page, getTotalFunc, "GroupList", true);
            return userGroups;
        }
        #endregion

        #region 查看用户详细信息

        /// <summary>
        /// 查看用户详细信息
        /// </summary>
        /// <param name="domainCode">域编码</param>
        /// <param name="userId">用户ID</param>
        public UserEntity ViewDetail(string domainCode, string userId)
        {
            List<UserEntity> userList = null;
            // userId must parse as an unsigned 32-bit number, or UInt32.Parse throws before any
            // call is made. A null domain code is sent as an empty string.
            string resultXmlMsg = InvokeOcxMethodNoLog<String>(sdk => sdk.IVS_OCX_GetUserInfo(domainCode ?? String.Empty, UInt32.Parse(userId)));

            // 输出日志之前进行脱敏
            var tempResultXmlMsg = resultXmlMsg;
            // Each pattern replaces the tagged value with six asterisks. Because .* is greedy, a
            // tag that occurs twice on one line is matched from its first opening tag to its last
            // closing tag.
            tempResultXmlMsg = Regex.Replace(tempResultXmlMsg, "<LoginPWD>.*</LoginPWD>", "<LoginPWD>******</LoginPWD>");
            tempResultXmlMsg = Regex.Replace(tempResultXmlMsg, "<Email>.*</Email>", "<Email>******</Email>");
            tempResultXmlMsg = Regex.Replace(tempResultXmlMsg, "<UserName>.*</UserName>", "<UserName>******</UserName>");
            tempResultXmlMsg = Regex.Replace(tempResultXmlMsg, "<Phone>.*</Phone>", "<Phone>******</Phone>");
            

            // A result code other than "0" throws IVSException with that code.
            var ocxResult = ProcessOcxResponseMsg(resultXmlMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }

            // A missing UserList node or an empty list gives null. Otherwise only the first user
            // is returned, even if the reply lists several.
            XmlNode userListNode = ocxResult.BodyXmlNode.SelectSingleNode("UserList");
            if (userListNode != null)
            {
                userList = Serializer.DeserializeToList<UserEntity>(userListNode);
            }

            return (userList != null && userList.Count > 0) ? userList[0] : null;
        }

        #endregion
    }
}
