namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>A node that groups other nodes: a domain, a device group or a user group.</summary>
    public abstract class GroupTreeItemBase : TreeItemBase
    {
    }

    public abstract class GroupTreeItemBase<T> : GroupTreeItemBase
    {
        protected GroupTreeItemBase(T entity)
        {
            Entity = entity;
        }

        public T Entity { get; set; }

        public override object EntityObject => Entity;
    }
}
