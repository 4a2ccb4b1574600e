using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.UserBusiness
{
    /// <summary>
    /// 角色、操作权限和角色密码策略。
    /// </summary>
    public class UserRoleBusiness : ServiceBase
    {
        public RoleEntity GetRoleInfoByUserID(string userId, string domainCode)
        {
            return GetEntityDetail<RoleEntity>(() => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetRoleInfoByUserID(domainCode ?? string.Empty, uint.Parse(userId))), "RoleInfo");
        }

        public RoleEntity GetRoleInfoByRoleID(string roleId, string domainCode)
        {
            return GetEntityDetail<RoleEntity>(() => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetRoleInfoByRoleID(domainCode ?? string.Empty, uint.Parse(roleId))), "RoleInfo");
        }

        public List<RoleEntity> LoadRoleInfo(string domainCode)
        {
            return GetEntityList<RoleEntity>(() => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetRoleList(domainCode ?? string.Empty)), "RoleList").ToList();
        }

        /// <summary>
        /// 本域的全部操作权限组。
        /// </summary>
        public List<OpGroupEntity> GetAllOp()
        {
            return GetEntityList<OpGroupEntity>(() => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetOperationRightGroup(string.Empty)), "OPGroupList").ToList();
        }

        public RoleRuleEntity GetDefaultRoleAccountRule(string domainCode)
        {
            return GetEntityDetail<RoleRuleEntity>(() => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetDefaultRoleAccountRule(domainCode ?? string.Empty)), "RoleRuleInfo");
        }

        public string AddRole(RoleEntity role)
        {
            return UserManageBusiness.ReadResult(InvokeOcxMethod(ocx => ocx.IVS_OCX_AddRole(RoleXml(role))), "RoleID");
        }

        public void ModifyRole(RoleEntity role)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_ModifyRole(RoleXml(role))));
        }

        /// <summary>
        /// 签退该角色的全部在线用户。
        /// </summary>
        public void SignOutUserByRoleID(RoleEntity role)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_SignOutUserByRole(DomainCode(role), uint.Parse(role.RoleID))));
        }

        /// <summary>
        /// 通知该角色的在线用户权限已改。
        /// </summary>
        public void NotifyUserByRole(RoleEntity role)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_SignOutUserByRoleNotify(DomainCode(role), uint.Parse(role.RoleID))));
        }

        public string GetRoleTips(UserEntity user, bool withOldPwdRule)
        {
            return GetRoleTips(GetRoleInfoByUserID(user.UserId, user.Domain?.DomainCode), withOldPwdRule);
        }

        /// <summary>
        /// 角色密码策略的提示，一条一行；没有角色或策略未启用时为空。
        /// withOldPwdRule：是否提示与旧密码不同字符数（重置他人密码时无旧密码）。
        /// </summary>
        public string GetRoleTips(RoleEntity role, bool withOldPwdRule)
        {
            var rule = role == null ? null : role.RoleRuleInfo;
            if (rule == null || !rule.IsEnabled)
                return string.Empty;
            var tips = new List<string> { "RoleTips.PWDMinLength".FindResource() + rule.PwdMinLength };
            var consist = rule.PasswordConsist;
            if (consist != null)
            {
                if (consist.PwdConsistCapital == "1") tips.Add("RoleTips.PWDConsistCapital".FindResource());
                if (consist.PwdConsistLowercase == "1") tips.Add("RoleTips.PWDConsistLowercase".FindResource());
                if (consist.PwdConsistFigure == "1") tips.Add("RoleTips.PWDConsistFigure".FindResource());
                if (consist.PwdConsistSpecial == "1") tips.Add("RoleTips.PWDConsistSpecial".FindResource());
            }
            if (rule.PwdAccountNotfit == "1") tips.Add("RoleTips.PWDAccountNotFit".FindResource());
            if (rule.PwdAccountbackNotfit == "1") tips.Add("RoleTips.PWDAccountBackNotFit".FindResource());
            if (withOldPwdRule && !string.IsNullOrEmpty(rule.PwdDiferentNumber) && rule.PwdDiferentNumber != "0")
                tips.Add("RoleTips.PWDDiferentNumber".FindResource() + rule.PwdDiferentNumber);
            return string.Join(Environment.NewLine, tips);
        }

        private static string DomainCode(RoleEntity role)
        {
            return role.Domain == null ? string.Empty : role.Domain.DomainCode;
        }

        internal static string RoleXml(RoleEntity role)
        {
            return GetContentXml(UserManageBusiness.DomainXml(DomainCode(role)) + Serializer.SerializeToXml(role));
        }
    }
}
