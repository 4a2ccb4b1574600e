using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using JALLATIX.CU.CommonBusiness.Common;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>
    /// A tree whose roots are domains, a domain under its super domain. Changes of the items run
    /// between BeginDataUpdate and EndDataUpdate, so that a view can hold back redrawing.
    /// </summary>
    public class DomainTreeViewModel : IVSViewModelBase
    {
        protected readonly List<DomainTreeItem> _domainList = new List<DomainTreeItem>();

        public DomainTreeViewModel()
        {
            RootDataSource = new ObservableCollectionAdv<TreeItemBase>();
        }

        public ObservableCollectionAdv<TreeItemBase> RootDataSource
        {
            get { return Get(() => RootDataSource); }
            set { Set(() => RootDataSource, value); }
        }

        /// <summary>How checking an item is to affect its relatives.</summary>
        public TreeItemCheckActionType CheckAction { get; set; }

        public event EventHandler BeginDataUpdate;

        public event EventHandler EndDataUpdate;

        /// <summary>Runs a change of the items between the update events; on the UI thread when isNeedInvoke is set.</summary>
        public void StartDataUpdate(Action action, bool isNeedInvoke = false)
        {
            Action run = () =>
            {
                BeginDataUpdate?.Invoke(this, EventArgs.Empty);
                try { action(); }
                finally { EndDataUpdate?.Invoke(this, EventArgs.Empty); }
            };
            var dispatcher = Application.Current?.Dispatcher;
            if (isNeedInvoke && dispatcher != null && !dispatcher.CheckAccess()) dispatcher.Invoke(run);
            else run();
        }

        /// <summary>Loads the platform's domains as the roots of the tree (the login domain first), sub-domains below their super domain.</summary>
        public void LoadLocalDomainInfo(bool isNeedInvoke)
        {
            var domains = CommonBusinesses.GetDomainList();
            StartDataUpdate(() =>
            {
                _domainList.Clear();
                RootDataSource.Clear();
                var items = domains.Select(d => new DomainTreeItem(d)).ToList();
                foreach (var item in items)
                {
                    var parent = items.FirstOrDefault(p => p != item && p.Entity.DomainCode == item.Entity.SuperDomain);
                    if (parent != null) parent.AddChild(item);
                }
                _domainList.AddRange(items.Where(p => p.Parent == null).Concat(items.Where(p => p.Parent != null)));
                RootDataSource.AddRange(items.Where(p => p.Parent == null));
            }, isNeedInvoke);
        }
    }
}
