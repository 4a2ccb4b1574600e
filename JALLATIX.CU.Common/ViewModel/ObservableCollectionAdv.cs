using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>An ObservableCollection that adds or removes many items under one Reset notice.</summary>
    public class ObservableCollectionAdv<T> : ObservableCollection<T>
    {
        /// <summary>Appends the items (after emptying the collection when clear is set) and notifies once.</summary>
        public void AddRange(IEnumerable<T> items, bool clear = false)
        {
            CheckReentrancy();
            var list = items.ToList();
            if (clear) Items.Clear();
            list.ForEach(Items.Add);
            NotifyReset();
        }

        /// <summary>Removes the items and notifies once.</summary>
        public void RemoveList(IEnumerable<T> items)
        {
            CheckReentrancy();
            foreach (var item in items.ToList()) Items.Remove(item);
            NotifyReset();
        }

        private void NotifyReset()
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
