using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>
    /// Base of the view models: property values kept by name (Get/Set), change notices that also reach
    /// the [DependsUpon] properties, a modified flag, a tree of parent and child view models, and the
    /// validation attributes of CoreService checked through IDataErrorInfo.
    /// </summary>
    public abstract class IVSViewModelBase : INotifyPropertyChanged, IDataErrorInfo, IValidateView
    {
        private static readonly ConcurrentDictionary<Type, ILookup<string, string>> dependents = new ConcurrentDictionary<Type, ILookup<string, string>>();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private IValidateView validateView;
        private bool modified;

        public event PropertyChangedEventHandler PropertyChanged;

        public IVSViewModelBase ParentViewModel { get; set; }

        public List<IVSViewModelBase> ChildViewModels { get; } = new List<IVSViewModelBase>();

        /// <summary>The view that checks this view model's input; without one, the view model checks its own properties.</summary>
        public IValidateView IValidateView
        {
            get { return validateView ?? this; }
            set { validateView = value; }
        }

        /// <summary>Set when the user changed something; a child's change counts, and clearing it clears the children.</summary>
        public bool IsViewModelModified
        {
            get { return modified || ChildViewModels.Any(c => c.IsViewModelModified); }
            set
            {
                modified = value;
                if (!value) ChildViewModels.ForEach(c => c.IsViewModelModified = false);
                NotifyPropertyChanged("IsViewModelModified");
            }
        }

        protected T Get<T>(Expression<Func<T>> property)
        {
            object value;
            return values.TryGetValue(NameOf(property), out value) ? (T)value : default(T);
        }

        protected void Set<T>(Expression<Func<T>> property, T value)
        {
            if (Equals(Get(property), value)) return;
            var name = NameOf(property);
            values[name] = value;
            NotifyPropertyChanged(name);
        }

        public void NotifyPropertyChanged<T>(Expression<Func<T>> property)
        {
            NotifyPropertyChanged(NameOf(property));
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            NotifyPropertyChanged(propertyName, new HashSet<string>());
        }

        private void NotifyPropertyChanged(string propertyName, HashSet<string> done)
        {
            if (!done.Add(propertyName)) return;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            foreach (var name in dependents.GetOrAdd(GetType(), FindDependents)[propertyName]) NotifyPropertyChanged(name, done);
        }

        private static ILookup<string, string> FindDependents(Type type)
        {
            return (from p in type.GetProperties()
                    from a in p.GetCustomAttributes<DependsUponAttribute>()
                    select new { a.PropertyName, p.Name }).ToLookup(x => x.PropertyName, x => x.Name);
        }

        private static string NameOf<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }

        public void AddChild(IVSViewModelBase child)
        {
            ChildViewModels.Add(child);
            child.ParentViewModel = this;
        }

        public T GetChild<T>() where T : IVSViewModelBase
        {
            return ChildViewModels.OfType<T>().FirstOrDefault();
        }

        /// <summary>The first view model of type T in the tree this one belongs to, searched from the root down.</summary>
        public T GetOnViewModelTree<T>() where T : IVSViewModelBase
        {
            var root = this;
            while (root.ParentViewModel != null) root = root.ParentViewModel;
            return root.Find<T>();
        }

        private T Find<T>() where T : IVSViewModelBase
        {
            return this as T ?? ChildViewModels.Select(c => c.Find<T>()).FirstOrDefault(c => c != null);
        }

        /// <summary>The messages of the properties whose value breaks their validation attribute.</summary>
        public List<string> GetValidationErrors()
        {
            return GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0)
                .Select(p => this[p.Name]).Where(e => !string.IsNullOrEmpty(e)).ToList();
        }

        bool IValidateView.GetValidationErrors(bool showMessage)
        {
            return GetValidationErrors().Count > 0;
        }

        string IDataErrorInfo.Error
        {
            get { return string.Join(Environment.NewLine, GetValidationErrors()); }
        }

        public string this[string columnName]
        {
            get
            {
                var property = GetType().GetProperty(columnName);
                if (property == null) return null;
                object value = null;
                foreach (var attribute in property.GetCustomAttributes(true))
                {
                    if (value == null) value = property.GetValue(this, null);
                    var regexp = attribute as RegexpValidationAttribute;
                    if (regexp != null && !regexp.IsValid(value)) return Message(regexp.ResourceKey, (regexp.Param ?? "").Split(','));
                    var range = attribute as RangeValidationAttribute;
                    if (range != null && !range.IsValid(value)) return Message(range.ResourceKey, range.Minimum, range.Maximum) + range.AttachDesc;
                    var ip = attribute as IPRangeValidationAttribute;
                    if (ip != null && !ip.IsValid(value)) return Message(ip.ResourceKey, ip.MinimumIP, ip.MaximumIP);
                }
                return null;
            }
        }

        private static string Message(string key, params object[] args)
        {
            var text = (key ?? string.Empty).FindResource() ?? key;
            try { return string.Format(CultureInfo.CurrentCulture, text, args); }
            catch (FormatException) { return text; }
        }
    }
}
