using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// Base of entities that tell bound views about changed properties.
    /// </summary>
    [Serializable]
    public abstract class PropertyChangedNotifier : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Raises PropertyChanged for the property the expression names, as () => Name.</summary>
        protected void NotifyPropertyChanged<T>(Expression<Func<T>> property)
        {
            NotifyPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }
}
