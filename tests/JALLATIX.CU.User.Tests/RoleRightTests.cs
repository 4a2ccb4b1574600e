using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.Serialization;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.User.ViewModel;
using Xunit;

namespace JALLATIX.CU.User.Tests
{
    public class RoleRightTests
    {
        [Fact]
        public void ClearingRights_UnticksRightsUnderPartlyTickedGroup()
        {
            // The constructor loads the rights from the server; the tree is built here as it builds it.
            var vm = (UserRoleRightViewModel)FormatterServices.GetUninitializedObject(typeof(UserRoleRightViewModel));
            var group = new OpGroupTreeItemViewModel(new OpGroupEntity());
            var ticked = new OpTreeItemViewModel(new OpEntity()) { Parent = group };
            group.Children.Add(ticked);
            group.Children.Add(new OpTreeItemViewModel(new OpEntity()) { Parent = group });
            ticked.IsChecked = true;
            Assert.False(group.IsChecked);
            typeof(UserRoleRightViewModel).GetField("opGroupList", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(vm, new List<OpGroupEntity>());
            vm.OpGroupList = new ObservableCollection<OpGroupTreeItemViewModel> { group };
            typeof(UserRoleRightViewModel).GetMethod("ClearOpCheck", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(vm, null);
            Assert.False(ticked.IsChecked);
        }
    }
}
