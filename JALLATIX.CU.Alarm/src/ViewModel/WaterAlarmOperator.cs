namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// One choice of the watermark-alarm operator filter: its text and the value sent in the query.
    /// </summary>
    public class WaterAlarmOperator
    {
        public string DisplayText { get; set; }

        public string Value { get; set; }
    }
}
