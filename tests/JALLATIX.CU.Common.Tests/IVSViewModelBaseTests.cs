using System.Collections.Generic;
using JALLATIX.CU.Common.ViewModel;
using Xunit;

namespace JALLATIX.CU.Common.Tests
{
    public class IVSViewModelBaseTests
    {
        private class PasswordViewModel : IVSViewModelBase
        {
            public string Password
            {
                get { return Get(() => Password); }
                set { Set(() => Password, value); }
            }

            [DependsUpon("Password")]
            public int Length => (Password ?? "").Length;
        }

        private class OtherViewModel : IVSViewModelBase
        {
        }

        [Fact]
        public void SetNotifiesChangedValuesAndTheirDependents()
        {
            var vm = new PasswordViewModel();
            var names = new List<string>();
            vm.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            vm.Password = "abc";
            vm.Password = "abc";
            Assert.Equal(new[] { "Password", "Length" }, names);
        }

        [Fact]
        public void ModifiedFlagCoversChildrenAndClearingResetsThem()
        {
            var parent = new PasswordViewModel();
            var child = new OtherViewModel();
            parent.AddChild(child);
            child.IsViewModelModified = true;
            Assert.True(parent.IsViewModelModified);
            parent.IsViewModelModified = false;
            Assert.False(child.IsViewModelModified);
            Assert.Same(parent, child.GetOnViewModelTree<PasswordViewModel>());
        }
    }
}
