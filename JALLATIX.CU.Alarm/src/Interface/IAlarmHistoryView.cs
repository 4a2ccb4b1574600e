namespace JALLATIX.CU.Alarm.Interface
{
    /// <summary>
    /// A history view that can show the progress of a long search or export.
    /// </summary>
    public interface IAlarmHistoryView
    {
        void ShowProgress(bool flag);

        void SetProgress(double value);
    }
}
