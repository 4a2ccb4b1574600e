/*
 * Pairs an alarm type entity with a display name and checked and enabled flags.
 */
using JALLATIX.CU.Entity.DTO.Alarm;

namespace JALLATIX.CU.Alarm.ViewModel
{
	public class AlarmTypeForAlarmLinkageDisplay
	{
		public string Name { get; set; }
		public bool Checked { get; set; }
		public bool Enabled { get; set; }
		public AlarmTypeEntity AlarmTypeInfo { get; set; }
	}
}
