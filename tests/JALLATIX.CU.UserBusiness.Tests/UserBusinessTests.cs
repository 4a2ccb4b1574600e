using System.Collections.Generic;
using System.Xml;
using JALLATIX.CU.Entity.DTO;
using Xunit;

namespace JALLATIX.CU.UserBusiness.Tests
{
    public class UserBusinessTests
    {
        [Fact]
        public void UsersGoIntoTheirGroupOfTheSameDomain_OthersUnderTheDomain()
        {
            var domain = new DomainEntity { DomainCode = "d1" };
            var other = new DomainEntity { DomainCode = "d2" };
            var otherGroup = new UserGroupEntity { GroupId = "5", Domain = other };
            var group = new UserGroupEntity { GroupId = "5", Domain = domain };
            var inGroup = new UserEntity { UserId = "10", UserGroupId = "5" };
            var inRoot = new UserEntity { UserId = "11", UserGroupId = "1" };

            UserManageBusiness.PutUsersInGroups(domain, new[] { otherGroup, group }, new[] { inGroup, inRoot });

            Assert.Equal(new[] { inGroup }, group.Children);
            Assert.Empty(otherGroup.Children);
            Assert.Equal(new EntityBase[] { inRoot }, domain.Children);
        }

        [Fact]
        public void MoveGroupRequest_NamesDomainTargetAndEveryGroup()
        {
            var domain = new DomainEntity { DomainCode = "d1" };
            var xml = UserManageBusiness.MoveGroupXml(new List<UserGroupEntity>
            {
                new UserGroupEntity { GroupId = "3", Domain = domain },
                new UserGroupEntity { GroupId = "4", Domain = domain },
            }, "7");

            var doc = new XmlDocument();
            doc.LoadXml(xml);
            Assert.Equal("d1", doc.SelectSingleNode("Content/DomainCode").InnerText);
            Assert.Equal("7", doc.SelectSingleNode("Content/TargetGroupID").InnerText);
            Assert.Equal(2, doc.SelectNodes("Content/GroupList/GroupInfo/GroupID").Count);
        }

        [Fact]
        public void RoleTips_EmptyWhenRuleOff_OldPasswordRuleOnlyWhenAsked()
        {
            var business = new UserRoleBusiness();
            var role = new RoleEntity { RoleRuleInfo = new RoleRuleEntity { IsEnable = "0", PwdMinLength = 8, PwdDiferentNumber = "3" } };
            Assert.Equal(string.Empty, business.GetRoleTips(role, true));
            Assert.Equal(string.Empty, business.GetRoleTips((RoleEntity)null, true));

            role.RoleRuleInfo.IsEnable = "1";
            Assert.Contains("PWDDiferentNumber", business.GetRoleTips(role, true));
            Assert.DoesNotContain("PWDDiferentNumber", business.GetRoleTips(role, false));
        }
    }
}
