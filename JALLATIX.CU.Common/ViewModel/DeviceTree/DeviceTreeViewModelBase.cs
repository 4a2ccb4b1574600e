using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.Common.ViewModel.DeviceTree
{
    /// <summary>
    /// A tree of devices under their groups under their domains. It is built off the UI thread and
    /// shown at once; checking a node checks the enabled nodes below it and settles the ones above.
    /// </summary>
    public abstract class DeviceTreeViewModelBase : DomainTreeViewModel
    {
        protected Dictionary<string, DeviceGroupItem> groupItems = new Dictionary<string, DeviceGroupItem>();
        protected List<DeviceTreeItemBaseViewModel> deviceItems = new List<DeviceTreeItemBaseViewModel>();

        protected DeviceTreeViewModelBase()
        {
            CheckItemCommand = new DelegateCommand<TreeItemBase>(CheckItem);
        }

        /// <summary>True while a device tree reloads.</summary>
        public static bool IsRefreshing { get; protected set; }

        public bool IsLoading
        {
            get { return Get(() => IsLoading); }
            set { Set(() => IsLoading, value); }
        }

        /// <summary>Run with the item whose check box was clicked (its IsChecked already changed).</summary>
        public ICommand CheckItemCommand { get; private set; }

        /// <summary>The focused node.</summary>
        public TreeItemBase TreeViewSelectItem
        {
            get { return Get(() => TreeViewSelectItem); }
            set { Set(() => TreeViewSelectItem, value); }
        }

        /// <summary>The checked devices.</summary>
        public IEnumerable<TreeItemBase> SelectedItems => deviceItems.Where(p => p.IsChecked == true).ToList();

        /// <summary>Raised when the user checked or unchecked a node.</summary>
        public event EventHandler<SelectionChangeEventArgs<TreeItemBase>> SelectedItemChanged;

        /// <summary>Raised once the tree has been built, for the checks to be put on it.</summary>
        public event Action ExpandTreeNodeForLoadSubscriptionEvent;

        /// <summary>Raised once the tree has been built.</summary>
        public event EventHandler Loaded;

        public DomainTreeItem GetDomainItem(string domainCode) => _domainList.FirstOrDefault(p => p.Entity.DomainCode == domainCode);

        /// <summary>Checks or unchecks the devices that match, then settles their parents.</summary>
        public void SelectItems(Func<DeviceTreeItemBaseViewModel, bool> predicate, bool isChecked)
        {
            foreach (var item in deviceItems.Where(predicate).ToList())
            {
                item.IsChecked = isChecked;
                SetParentCheck(item, isChecked);
            }
        }

        /// <summary>The nodes keep their check state: the user cannot change it.</summary>
        public void AddCheckReadOnlyItems(IEnumerable<TreeItemBase> items)
        {
            foreach (var item in items.ToList()) item.IsEnabled = false;
        }

        public void ClearCheckReadOnly()
        {
            foreach (var item in AllItems()) item.IsEnabled = true;
        }

        protected IEnumerable<TreeItemBase> AllItems()
        {
            var stack = new Stack<TreeItemBase>(RootDataSource);
            while (stack.Count > 0)
            {
                var item = stack.Pop();
                yield return item;
                foreach (var child in item.Children) stack.Push(child);
            }
        }

        protected virtual void CheckItem(TreeItemBase item)
        {
            if (item == null) return;
            var isChecked = item.IsChecked == true;
            SetChildrenCheck(item, isChecked, p => p.IsEnabled);
            SetParentCheck(item, isChecked);
            SelectedItemChanged?.Invoke(this, new SelectionChangeEventArgs<TreeItemBase>(item));
        }

        /// <summary>Gives the nodes below the item (those the filter admits, and theirs) the item's state.</summary>
        public static void SetChildrenCheck(TreeItemBase item, bool isChecked, Func<TreeItemBase, bool> filter = null)
        {
            foreach (var child in item.Children.Where(c => filter == null || filter(c)))
            {
                child.IsChecked = isChecked;
                SetChildrenCheck(child, isChecked, filter);
            }
        }

        /// <summary>Each node above the item becomes checked when all its children are, unchecked when none are, else undetermined.</summary>
        public static void SetParentCheck(TreeItemBase item, bool isChecked)
        {
            for (var parent = item.Parent; parent != null; parent = parent.Parent)
                parent.IsChecked = parent.Children.All(c => c.IsChecked == true) ? true : parent.Children.Any(c => c.IsChecked != false) ? (bool?)null : false;
        }

        /// <summary>Builds the tree anew on a worker thread with build (which adds devices through the builder), then shows it.</summary>
        protected void Reload(Action<TreeBuilder> build)
        {
            IsLoading = true;
            IsRefreshing = true;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var builder = new TreeBuilder(new List<DomainTreeItem>(), new Dictionary<string, DeviceGroupItem>(),
                        new List<DeviceTreeItemBaseViewModel>(), new ObservableCollectionAdv<TreeItemBase>());
                    build(builder);
                    StartDataUpdate(() =>
                    {
                        _domainList.Clear();
                        _domainList.AddRange(builder.Domains);
                        groupItems = builder.Groups;
                        deviceItems = builder.Devices;
                        RootDataSource = builder.Roots;
                    }, true);
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                }
                finally
                {
                    IsLoading = false;
                    IsRefreshing = false;
                    Loaded?.Invoke(this, EventArgs.Empty);
                    ExpandTreeNodeForLoadSubscriptionEvent?.Invoke();
                    Utils.Utils.InvalidateRequerySuggested();
                }
            });
        }

        /// <summary>Adds to the shown tree, on the UI thread.</summary>
        protected TreeBuilder LiveBuilder => new TreeBuilder(_domainList, groupItems, deviceItems, RootDataSource);

        /// <summary>Puts nodes in place, making the group and domain nodes missing on the way.</summary>
        protected class TreeBuilder
        {
            public TreeBuilder(List<DomainTreeItem> domains, Dictionary<string, DeviceGroupItem> groups, List<DeviceTreeItemBaseViewModel> devices, ObservableCollectionAdv<TreeItemBase> roots)
            {
                Domains = domains;
                Groups = groups;
                Devices = devices;
                Roots = roots;
            }

            public List<DomainTreeItem> Domains { get; private set; }
            public Dictionary<string, DeviceGroupItem> Groups { get; private set; }
            public List<DeviceTreeItemBaseViewModel> Devices { get; private set; }
            public ObservableCollectionAdv<TreeItemBase> Roots { get; private set; }

            public void AddDevice(DeviceTreeItemBaseViewModel item)
            {
                Devices.Add(item);
                GroupOf(item.DeviceEntity.GroupID, item.DeviceEntity.DomainCode).AddChild(item);
            }

            /// <summary>The node of the group (or of the domain when the group is unknown).</summary>
            public TreeItemBase GroupOf(string groupCode, string domainCode)
            {
                DeviceGroupItem item;
                if (!string.IsNullOrEmpty(groupCode) && Groups.TryGetValue(groupCode, out item)) return item;
                var group = string.IsNullOrEmpty(groupCode) ? null : DeviceTreeBusiness.GetDeviceGroup(groupCode);
                if (group == null) return DomainOf(domainCode);
                item = new DeviceGroupItem(group);
                Groups[groupCode] = item;
                (group.ParentCode == groupCode ? DomainOf(group.DomainCode) : GroupOf(group.ParentCode, group.DomainCode)).AddChild(item);
                return item;
            }

            /// <summary>The node of the domain, under the node of its super domain when that one is known.</summary>
            public DomainTreeItem DomainOf(string domainCode)
            {
                var item = Domains.FirstOrDefault(p => p.Entity.DomainCode == domainCode);
                if (item != null) return item;
                var entity = DeviceTreeBusiness.GetDomainEntity(domainCode) ?? new DomainEntity { DomainCode = domainCode, DomainName = domainCode };
                item = new DomainTreeItem(entity);
                Domains.Add(item);
                var super = entity.SuperDomain;
                if (!string.IsNullOrEmpty(super) && super != domainCode && DeviceTreeBusiness.GetDomainEntity(super) != null) DomainOf(super).AddChild(item);
                else Roots.Add(item);
                return item;
            }
        }
    }
}
