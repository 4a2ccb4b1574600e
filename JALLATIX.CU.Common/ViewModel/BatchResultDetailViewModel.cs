using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>The outcome of a batch operation: one line per item, its name and its result text.</summary>
    public class BatchResultDetailViewModel : IVSViewModelBase
    {
        public ObservableCollection<KeyValuePair<string, string>> Results { get; } = new ObservableCollection<KeyValuePair<string, string>>();
    }
}
