using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.CommonBusiness.Common;
using JALLATIX.CU.CommonBusiness.User;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonService.User;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.User;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.UserBusiness
{
    /// <summary>
    /// 用户和用户组管理：树的加载在 003 UserTreeBusiness，其余直接调控件。
    /// </summary>
    public class UserManageBusiness : ServiceBase
    {
        private const string SysConfigType = "SYS_PROPERTY";
        private const string GradedUserManagerConfig = "GradedUserManager";
        private const string ResetPasswordConfig = "ResetPWD";

        private readonly UserTreeBusiness userTreeBusiness = new UserTreeBusiness();
        private readonly UserTreeService userTreeService = new UserTreeService();
        private readonly UserRoleBusiness roleBusiness = new UserRoleBusiness();
        private readonly CommonBusinesses commonBusinesses = new CommonBusinesses();

        /// <summary>
        /// 本次加载的用户组，GetUserList 按组ID把用户放进组里。
        /// </summary>
        private readonly List<UserGroupEntity> userGroupEntitys = new List<UserGroupEntity>();

        public List<DomainEntity> GetDomainList()
        {
            return CommonBusinesses.GetDomainList();
        }

        public void ClearUserGroupEntitys()
        {
            userGroupEntitys.Clear();
        }

        /// <summary>
        /// 组挂到 domain.Children / 上级组的 ChildrenGroup 下。
        /// </summary>
        public List<UserGroupEntity> GetGroupList(DomainEntity domain)
        {
            var groups = userTreeBusiness.GetGroupList(domain);
            userGroupEntitys.AddRange(groups);
            return groups;
        }

        /// <summary>
        /// 用户挂到所属组的 Children 下，组不在本域已加载的组中（如根组）时挂到 domain.Children 下。
        /// </summary>
        public List<UserEntity> GetUserList(DomainEntity domain, QueryCondition queryCondition, bool isShowSuper)
        {
            var users = userTreeBusiness.GetUserList(domain, queryCondition, isShowSuper);
            PutUsersInGroups(domain, userGroupEntitys, users);
            return users;
        }

        internal static void PutUsersInGroups(DomainEntity domain, IEnumerable<UserGroupEntity> groups, IEnumerable<UserEntity> users)
        {
            foreach (var user in users)
            {
                var group = groups.FirstOrDefault(g => g.Domain == domain && g.GroupId == user.UserGroupId);
                if (group != null)
                    group.Children.Add(user);
                else
                    domain.Children.Add(user);
            }
        }

        public UserEntity ViewDetail(UserEntity user)
        {
            var detail = userTreeService.ViewDetail(user.Domain?.DomainCode, user.UserId);
            if (detail != null)
                detail.Domain = user.Domain;
            return detail;
        }

        /// <summary>
        /// 用户详情连同其角色（Role）。
        /// </summary>
        public UserEntity ViewUserDetail(UserEntity user)
        {
            var detail = ViewDetail(user);
            if (detail != null)
                detail.Role = GetRole(detail.RoleID, user.Domain?.DomainCode, detail.UserId);
            return detail;
        }

        public RoleEntity GetRole(string roleId, string domainCode, string userId)
        {
            return string.IsNullOrEmpty(roleId) ? roleBusiness.GetRoleInfoByUserID(userId, domainCode) : roleBusiness.GetRoleInfoByRoleID(roleId, domainCode);
        }

        public ConfigInfo GetConfigInfo(ConfigQueryEntity query)
        {
            var config = commonBusinesses.GetConfigInfo(query.ConfigType, query.ConfigName, null);
            return config.ConfigList == null ? null : config.ConfigList.FirstOrDefault();
        }

        /// <summary>
        /// 是否允许管理员重置密码的配置。
        /// </summary>
        public ConfigInfo GetConfigInfo()
        {
            return GetConfigInfo(new ConfigQueryEntity { ConfigType = SysConfigType, ConfigName = ResetPasswordConfig });
        }

        public bool GetGradedUserManager()
        {
            var config = GetConfigInfo(new ConfigQueryEntity { ConfigType = SysConfigType, ConfigName = GradedUserManagerConfig });
            return config != null && config.ConfigValue == "true";
        }

        public string AddUser(UserEntity user)
        {
            return ReadResult(InvokeOcxMethodNoLog(ocx => ocx.IVS_OCX_AddUser(UserXml(user))), "UserID");
        }

        public void ModifyUser(UserEntity user)
        {
            CheckResultThrowException(InvokeOcxMethodNoLog(ocx => ocx.IVS_OCX_ModifyUser(UserXml(user))));
        }

        public void DeleteUser(string userId, string domainCode)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_DeleteUser(domainCode, uint.Parse(userId))));
        }

        /// <summary>
        /// State 已由调用方改好：锁定状态发 1，其它发 0。
        /// </summary>
        public void LockUser(UserEntity user)
        {
            uint isLock = (user.State & UserStatusType.Locked) != 0 ? 1u : 0u;
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_LockUser(user.Domain.DomainCode, uint.Parse(user.UserId), isLock)));
        }

        public void ResetPassword(string domainCode, string userId, string newPwd)
        {
            CheckResultThrowException(InvokeOcxMethodNoLog(ocx => ocx.IVS_OCX_ResetPWD(domainCode, uint.Parse(userId), newPwd)));
        }

        public void ChangeUserPassword(string oldPwd, string newPwd)
        {
            CheckResultThrowException(InvokeOcxMethodNoLog(ocx => ocx.IVS_OCX_ChangePWD(oldPwd, newPwd)));
        }

        /// <summary>
        /// 密码不符合角色的密码策略时抛 IVSException。
        /// </summary>
        public void CheckPasswordByRole(string roleId, string loginName, string pwd, string domainCode)
        {
            CheckResultThrowException(InvokeOcxMethodNoLog(ocx => ocx.IVS_OCX_CheckPWDByRole(domainCode, uint.Parse(roleId), loginName, pwd)));
        }

        public string NewUserGroup(UserGroupEntity group)
        {
            return ReadResult(InvokeOcxMethod(ocx => ocx.IVS_OCX_AddUserGroup(GroupXml(group))), "GroupID");
        }

        public void ModifyUserGroup(UserGroupEntity group)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_ModifyUserGroup(GroupXml(group))));
        }

        public void DeleteGroup(string groupId, string domainCode)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_DeleteUserGroup(domainCode, uint.Parse(groupId))));
        }

        public void MoveGroup(List<UserGroupEntity> groups, string targetGroupId)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_MoveUserGroup(MoveGroupXml(groups, targetGroupId))));
        }

        /// <summary>
        /// 从服务器重读组的名称、上级和描述到原对象上（树上的链接不变）。
        /// </summary>
        public UserGroupEntity RefreshGroupInfo(UserGroupEntity group)
        {
            var fresh = userTreeService.GetGroupList(group.Domain.DomainCode).FirstOrDefault(g => g.GroupId == group.GroupId);
            if (fresh != null)
            {
                group.GroupName = fresh.GroupName;
                group.GroupParentId = fresh.GroupParentId;
                group.GroupDesc = fresh.GroupDesc;
            }
            return group;
        }

        public List<UserDeviceOpEntity> GetUserDev(UserEntity user, CancelableHook hook)
        {
            var page = new PageInfo { FromIndex = 1, ToIndex = 300, PageSize = 300 };
            return GetEntityList<UserDeviceOpEntity>(page, p => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetUserDeviceList(
                GetContentXml(DomainXml(user.Domain?.DomainCode) + "<UserID>" + user.UserId + "</UserID>" + Serializer.SerializeToXml(p)))), "DevList", hook);
        }

        public void SetUserDev(UserEntity user, List<UserDeviceOpEntity> devices)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_SetUserDeviceList(
                GetContentXml(DomainXml(user.Domain?.DomainCode) + "<UserID>" + user.UserId + "</UserID>" + Serializer.SerializeToXml(devices, "DevList")))));
        }

        public List<OnLineUserEntity> GetOnLineUserList(DomainEntity domain, string loginName)
        {
            var page = new PageInfo { FromIndex = 1, ToIndex = 300, PageSize = 300, QueryCondition = new QueryCondition() };
            if (!string.IsNullOrEmpty(loginName))
                page.QueryCondition.QueryFieldList.Add(new QueryField { Field = "LoginName", QueryType = QueryType.Fuzzy, Value = loginName });
            var users = GetEntityList<OnLineUserEntity>(page, p => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetOnlineUser(
                GetContentXml(DomainXml(domain.DomainCode) + Serializer.SerializeToXml(p)))), "LoginList", true);
            users.ForEach(u => u.Domain = domain);
            return users;
        }

        public void SignOutUser(string onlineId, string domainCode)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_SignOutOnlineUser(domainCode, uint.Parse(onlineId))));
        }

        internal static string DomainXml(string domainCode)
        {
            return "<DomainCode>" + domainCode + "</DomainCode>";
        }

        internal static string UserXml(UserEntity user)
        {
            return GetContentXml(DomainXml(user.Domain?.DomainCode) + Serializer.SerializeToXml(user));
        }

        internal static string GroupXml(UserGroupEntity group)
        {
            return GetContentXml(DomainXml(group.Domain?.DomainCode) + Serializer.SerializeToXml(group));
        }

        internal static string MoveGroupXml(List<UserGroupEntity> groups, string targetGroupId)
        {
            return GetContentXml(DomainXml(groups[0].Domain?.DomainCode) + "<TargetGroupID>" + targetGroupId + "</TargetGroupID>" + Serializer.SerializeToXml(groups, "GroupList"));
        }

        /// <summary>
        /// 结果码非0抛 IVSException，否则取应答中 name 节点的值（如新建对象的ID）。
        /// </summary>
        internal static string ReadResult(string responseXml, string name)
        {
            var result = ProcessOcxResponseMsg(responseXml);
            if (result.ResultCode != "0")
                throw new IVSException(result.ResultCode, "");
            var node = result.BodyXmlNode.SelectSingleNode(name);
            return node == null ? null : node.InnerText;
        }
    }
}
