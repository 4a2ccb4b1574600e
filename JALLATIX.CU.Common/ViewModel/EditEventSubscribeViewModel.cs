using System;
using System.Windows.Input;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>The alarm subscription of shared devices being edited: priority range, alarm method and period.</summary>
    public class EditEventSubscribeViewModel : IVSViewModelBase
    {
        public EditEventSubscribeViewModel()
        {
            OKCommand = new DelegateCommand(() => DialogResult = true, p => StartTime < EndTime);
            CancelCommand = new DelegateCommand(() => DialogResult = false);
        }

        public EnumDataSource<AlarmPriorityEnum> StartAlarmPriorityList { get; } = new EnumDataSource<AlarmPriorityEnum>();

        public EnumDataSource<AlarmPriorityEnum> EndAlarmPriorityList { get; } = new EnumDataSource<AlarmPriorityEnum>();

        public EnumDataSource<AlarmMethodEnum> AlarmMethodList { get; } = new EnumDataSource<AlarmMethodEnum>();

        public EnumAdapter<AlarmPriorityEnum> SelectedStartAlarmPriority
        {
            get { return Get(() => SelectedStartAlarmPriority); }
            set { Set(() => SelectedStartAlarmPriority, value); }
        }

        public EnumAdapter<AlarmPriorityEnum> SelectedEndAlarmPriority
        {
            get { return Get(() => SelectedEndAlarmPriority); }
            set { Set(() => SelectedEndAlarmPriority, value); }
        }

        public EnumAdapter<AlarmMethodEnum> SelectedAlarmMethod
        {
            get { return Get(() => SelectedAlarmMethod); }
            set { Set(() => SelectedAlarmMethod, value); }
        }

        public DateTime StartTime
        {
            get { return Get(() => StartTime); }
            set { Set(() => StartTime, value); }
        }

        public DateTime EndTime
        {
            get { return Get(() => EndTime); }
            set { Set(() => EndTime, value); }
        }

        public bool? DialogResult
        {
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        public ICommand OKCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }
    }
}
