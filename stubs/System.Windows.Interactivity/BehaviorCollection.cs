// Stand-in for System.Windows.Interactivity (Blend SDK, no registry serves it): the behaviors of one
// object; a behavior is attached to that object when added and detached when removed.
using System.Collections.ObjectModel;

namespace System.Windows.Interactivity
{
    public class BehaviorCollection : Collection<Behavior>
    {
        private readonly DependencyObject owner;

        internal BehaviorCollection(DependencyObject owner) { this.owner = owner; }

        protected override void InsertItem(int index, Behavior item)
        {
            base.InsertItem(index, item);
            item.Attach(owner);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Detach();
            base.RemoveItem(index);
        }
    }
}
