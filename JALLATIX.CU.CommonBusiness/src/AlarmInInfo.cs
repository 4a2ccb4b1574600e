namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// A device placed on the map (alarm input or camera): its code, name, type and "ON" when online.
    /// </summary>
    public class AlarmInInfo
    {
        public string AlarmInCode { get; set; }

        public string AlarmInName { get; set; }

        public string AlarmInType { get; set; }

        public string IsOnline { get; set; }
    }
}
