using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>The members of an enum, in declaration order, as a bindable list.</summary>
    public class EnumDataSource<T> : ObservableCollection<EnumAdapter<T>> where T : struct
    {
        public EnumDataSource() : base(Enum.GetValues(typeof(T)).Cast<T>().Select(v => new EnumAdapter<T>(v)))
        {
        }
    }
}
