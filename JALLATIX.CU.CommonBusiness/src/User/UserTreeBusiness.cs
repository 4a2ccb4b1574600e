/*
 * Builds user lists and user-group trees for a domain from UserTreeService results. User lists are
 * copied into new lists with each entity's Domain set, and super-administrator users can be
 * dropped. Group trees are built in two ways. The first links each group to its parent and hangs
 * top-level groups on the domain entity. The second roots the tree at the logged-in user's own
 * group, or at group "1" for other domains, and fills it downward. Group "1" itself is always
 * filtered out of the service's group results.
 */
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.CommonService.User;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CommonBusiness.User
{
    /// <summary>
    /// User Business
    /// </summary>
    public class UserTreeBusiness
    {
        /// <summary>
        /// Group "1" is removed from every group list. It is also the starting parent for domains
        /// other than the login domain.
        /// </summary>
        private const string RootGroupID = "1";
        private const string SuperManageUserRoleID = "1";

        /// <summary>
        /// Each GetGroupList(DomainEntity) call appends its groups here, and nothing in this class
        /// removes them.
        /// </summary>
        private readonly List<UserGroupEntity> groupEntities = new List<UserGroupEntity>();
        private readonly UserTreeService userService = new UserTreeService();

        /// <summary>
        /// Users of the super administrator role are left out unless isShowSuper is set; the others
        /// are kept and stamped with the domain.
        /// </summary>
        public List<UserEntity> GetUserList(DomainEntity domainEntity, QueryCondition queryCondition, bool isShowSuper = false)
        {
            var listUserEntity = userService.GetUserList(domainEntity.DomainCode, queryCondition);
            var uieResult = new List<UserEntity>();
            // A null service result becomes an empty list, so callers can iterate without a null
            // check.
            if (null == listUserEntity)
                return uieResult;

            foreach (var userEntity in listUserEntity)
            {
                if (!isShowSuper && userEntity.RoleID == SuperManageUserRoleID)
                    continue;
                // Domain is set on the objects the service returned, not on copies.
                userEntity.Domain = domainEntity;
                uieResult.Add(userEntity);
            }
            return uieResult;
        }

        /// <summary>
        /// 分页查询某个摄像机权限下的特定类型用户列表项，支持模糊查询
        /// </summary>
        /// <param name="domainEntity">域</param>
        /// <param name="devCode">设备编码</param>
        /// <param name="isOnline">在线状态</param>
        /// <param name="fromIdx">搜索开始位置,1开始</param>
        /// <param name="toIdx">搜索结束位置</param>
        /// <returns>用户列表</returns>
        public List<UserEntity> GetUserList(DomainEntity domainEntity, string devCode, uint isOnline, uint fromIdx, uint toIdx)
        {
            var listUserEntity = userService.GetUserList(domainEntity.DomainCode, devCode, isOnline, fromIdx, toIdx);
            var uieResult = new List<UserEntity>();
            if (null == listUserEntity)
                return uieResult;

            foreach (var userEntity in listUserEntity)
            {
                userEntity.Domain = domainEntity;
                uieResult.Add(userEntity);
            }
            return uieResult;
        }

        /// <summary>
        /// 查询此域下所有组
        /// </summary>
        public List<UserGroupEntity> GetGroupList(DomainEntity domainEntity)
        {
            // For example, with groups 2 (parent 1) and 3 (parent 2): group 1 is filtered out, so
            // group 2 finds no parent and goes under the domain, while group 3 is linked under
            // group 2.
            var res = userService.GetGroupList(domainEntity.DomainCode).Where(p => p.GroupId != RootGroupID).ToList();
            foreach (var userGroupEntity in res)
            {
                // Parents are searched only in the filtered list. Any group whose parent is
                // missing, or is group 1, becomes a child of the domain.
                var parent = res.FirstOrDefault(p => p.GroupId == userGroupEntity.GroupParentId);
                if (parent != null)
                {
                    parent.ChildrenGroup.Add(userGroupEntity);
                    userGroupEntity.Parent = parent;
                }
                else {
                    domainEntity.Children.Add(userGroupEntity);
                }
                userGroupEntity.Domain = domainEntity;
            }

            groupEntities.AddRange(res);
            return res;
        }

        public UserGroupEntity GetGroupList(string domainCode)
        {
            string userGroupID;
            // The login domain, or an empty code, starts the tree at the current user's own group.
            // Other domains start at group 1.
            if (domainCode == SingletonObj.LoginDomainCode || string.IsNullOrEmpty(domainCode))
            {
                var userEntity = userService.ViewDetail(domainCode, SingletonObj.LoginInfo.UserId);
                userGroupID = userEntity.UserGroupId;
            }
            else
            {
                userGroupID = RootGroupID;
            }

            var res = userService.GetGroupList(domainCode).Where(p => p.GroupId != RootGroupID).ToList();
            res.ForEach(p => p.DomainCode = domainCode);
                
            var root = res.FirstOrDefault(p => p.GroupId == userGroupID);
            if (root == null)
            {
                // Group 1 is filtered out above, so for other domains the root is always a new
                // placeholder holding only GroupId and DomainCode.
                root = new UserGroupEntity() {GroupId = userGroupID, DomainCode = domainCode};
            }
            var userGroups = res.GroupBy(p => p.GroupParentId);
            // GroupBy yields each parent ID once, so ToDictionary meets no duplicate keys. The map
            // goes from a parent ID to that parent's direct children.
            var dict = userGroups.ToDictionary((p) => p.Key, (p) => p);
            if (!dict.ContainsKey(userGroupID))
            {
                LogService.Error("Not have RootGroupID");
                // If no group has the start group as its parent, the root is returned with no
                // children.
                return root;
            }
            var curLst = dict[userGroupID];

            foreach (var userGroupEntity in curLst)
            {
                // For example, with start group 5 and groups 6 (parent 5) and 7 (parent 6): curLst
                // is [6], the lookup gives [7] for group 6, the link adds 7 to group 6's
                // ChildrenGroup, and group 6 is then added to the root.
                userGroupEntity.AntiRecursive((p) =>
                {
                    if (dict.ContainsKey(p.GroupId))
                    {
                        return dict[p.GroupId];
                    }
                    else return null;
                }, (p, p1) =>
                {
                    p.ChildrenGroup.Add(p1);
                    p1.Parent = p;
                    return p1;
                });

                root.ChildrenGroup.Add(userGroupEntity);
            }
            return root;
        }
    }
}
