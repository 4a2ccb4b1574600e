namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>A choice of a search condition: its text and the value sent for it; checking it checks its children.</summary>
    public class AlarmHistoryGenericViewModel : TreeItemViewModelBase
    {
        public AlarmHistoryGenericViewModel(string display, string value)
        {
            DisPlay = display;
            Value = value;
        }

        public string DisPlay { get; private set; }

        public string Value { get; private set; }

        public override string DisplayText => DisPlay;
    }
}
