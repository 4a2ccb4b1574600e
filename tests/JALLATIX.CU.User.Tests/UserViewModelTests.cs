using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.User.ViewModel;
using Xunit;

namespace JALLATIX.CU.User.Tests
{
    public class UserViewModelTests
    {
        // The rule's private methods are reached by reflection: their view models' constructors or
        // callers need WPF or the server, which Mono has not.
        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);
        }

        [Fact]
        public void StoredPasswordEscaping_EscapesXmlCharacters_AndRoundTrips()
        {
            var vm = FormatterServices.GetUninitializedObject(typeof(UserChangePasswordViewModel));
            Assert.Equal("a&amp;&lt;&gt;&apos;&quot;", Call(vm, "EncryptPasswordFormat", "a&<>'\""));
            foreach (var pwd in new[] { "x&lt;?y", "&copy;\"'<>&" })
                Assert.Equal(pwd, Call(vm, "DecryptPasswordFormat", Call(vm, "EncryptPasswordFormat", pwd)));
        }

        [Fact]
        public void PasswordRule_RangesChecked_ForceNotifyAloneEnablesNotifyBoxes()
        {
            var vm = new PasswordRuleViewModel { RoleRuleInfo = new RoleRuleEntity { PwdMinLength = 6, AcLockElapse = "1440", PWDExpireNotifyTime = 0 } };
            Assert.Empty(new[] { "PwdMinLength", "AcLockElapse", "PWDExpireNotifyTime" }.Select(p => vm[p]).Where(e => e != null));
            vm.PwdMinLength = 17;
            vm.AcLockElapse = "0";
            vm.PWDExpireNotifyTime = 13;
            Assert.Equal(3, new[] { "PwdMinLength", "AcLockElapse", "PWDExpireNotifyTime" }.Count(p => vm[p] != null));
            vm.PWDExpireForceNotify = "1";
            Assert.True(vm.TextBoxEnable);
            vm.PWDExpireForceNotify = "0";
            Assert.False(vm.TextBoxEnable);
        }

        private static UserGroupTreeItemViewModel Group(string name, TreeItemBase parent)
        {
            var g = new UserGroupTreeItemViewModel(new UserGroupEntity { GroupName = name });
            parent?.AddChild(g);
            return g;
        }

        [Fact]
        public void GroupDepth_NewSubgroupOnlyBelowLevelEight_DeepCountsGroupLevelsBelow()
        {
            var domain = new DomainTreeItem(new DomainEntity { DomainCode = "d" });
            TreeItemBase item = domain;
            for (var i = 1; i <= 8; i++) item = Group("g" + i, item);
            var vm = new UserGroupViewModel();
            vm.TreeViewModel.TreeViewSelectItem = domain;
            Assert.True(vm.NewGroupCommand.CanExecute(null));
            vm.TreeViewModel.TreeViewSelectItem = item.Parent;
            Assert.True(vm.NewGroupCommand.CanExecute(null));
            vm.TreeViewModel.TreeViewSelectItem = item;
            Assert.False(vm.NewGroupCommand.CanExecute(null));

            var manage = (UserManageViewModel)FormatterServices.GetUninitializedObject(typeof(UserManageViewModel));
            var top = (UserGroupTreeItemViewModel)domain.Children[0];
            Assert.Equal(8, manage.GetGroupItemLevel(item));
            Assert.Equal(7, manage.GetGroupDeep(top));
            Assert.Equal(0, manage.GetGroupDeep((UserGroupTreeItemViewModel)item));
        }

        [Fact]
        public void NewGroupName_LowestFreeNumberAmongSiblingGroups()
        {
            var parent = Group("p", null);
            Group("G1", parent);
            Group("G2", Group("G3", parent));
            Assert.Equal("G2", Call(new UserGroupViewModel(), "GetUserGroupName", "G", parent));
        }

        [Fact]
        public void GroupTree_BranchesWithoutUsersAreDropped()
        {
            UserGroupEntity G(params UserGroupEntity[] sub) { var g = new UserGroupEntity(); g.ChildrenGroup.AddRange(sub); return g; }
            var withUser = G();
            withUser.Children.Add(new UserEntity { UserName = "u" });
            var top = G(G(G()), G(withUser));
            var vm = new UserTreeViewModel();
            var item = (UserGroupTreeItemViewModel)Call(vm, "CreateGroupItemTree", top);
            Assert.Single(item.Children);
            Assert.Same(withUser, ((UserGroupTreeItemViewModel)item.Children[0].Children[0]).Entity);
            Assert.Null(Call(vm, "CreateGroupItemTree", G(G())));
        }

        [Fact]
        public void NewUser_DuplicateIsSameNameInSameDirectoryDomain()
        {
            var vm = new CreateUserViewModel();
            vm.AddUserItems.Add(new UserTreeItemViewModel(new UserEntity { UserName = "a", UserDomain = "CORP" }));
            Assert.False((bool)Call(vm, "ValidationUserName", new UserEntity { UserName = "a", UserDomain = "CORP" }));
            Assert.True((bool)Call(vm, "ValidationUserName", new UserEntity { UserName = "a", UserDomain = "" }));
            Assert.True((bool)Call(vm, "ValidationUserName", new UserEntity { UserName = "A", UserDomain = "CORP" }));
        }

        [Fact]
        public void SignOutSearch_LoginNameIsUpToTwentyLettersDigitsHyphensUnderscores()
        {
            var vm = new UserSignOutViewModel();
            foreach (var ok in new[] { "", "a-b_C9", new string('x', 20) })
            {
                vm.SearchLoginName = ok;
                Assert.Null(vm["SearchLoginName"]);
            }
            foreach (var bad in new[] { new string('x', 21), "a b", "a.b" })
            {
                vm.SearchLoginName = bad;
                Assert.NotNull(vm["SearchLoginName"]);
            }
        }
    }
}
