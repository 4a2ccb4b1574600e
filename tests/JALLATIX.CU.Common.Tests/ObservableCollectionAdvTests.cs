using System.Collections.Specialized;
using JALLATIX.CU.Common.ViewModel;
using Xunit;

namespace JALLATIX.CU.Common.Tests
{
    public class ObservableCollectionAdvTests
    {
        [Fact]
        public void AddRangeAndRemoveListNotifyOnceEach()
        {
            var list = new ObservableCollectionAdv<int> { 1 };
            var actions = new System.Collections.Generic.List<NotifyCollectionChangedAction>();
            list.CollectionChanged += (s, e) => actions.Add(e.Action);
            list.AddRange(new[] { 2, 3, 4 });
            list.RemoveList(new[] { 1, 3 });
            Assert.Equal(new[] { 2, 4 }, list);
            Assert.Equal("Reset,Reset", string.Join(",", actions));
        }
    }
}
