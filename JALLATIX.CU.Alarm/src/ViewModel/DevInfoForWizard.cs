namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// A camera chosen in the linkage-recording wizard, as its device grid shows it.
    /// </summary>
    public class DevInfoForWizard
    {
        public bool IsChecked { get; set; }

        public string DevCode { get; set; }

        public string IpAddr { get; set; }

        public string DevName { get; set; }

        public string DevType { get; set; }

        public bool IsIntelligent { get; set; }
    }
}
