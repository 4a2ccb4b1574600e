using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// PCG alarmtype name entity.
	/// </summary>
	public class PCGAlarmTypeNameEntity
	{
		/// <summary>
		/// The PCG list.
		/// </summary>
		public List<string> PCGList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.PCGAlarmTypeNameEntity"/> class.
		/// </summary>
		public PCGAlarmTypeNameEntity()
		{
			// This check is always true for a new instance, so thirteen codes are added.
			if (PCGList.Count == 0)
			{
				PCGList.Add("ALARM_PCG_LOG_BCK_FAIL_ON");
				PCGList.Add("ALARM_PCG_LOG_BCK_FAIL_OFF");
				PCGList.Add("ALARM_PCG_LOG_RECORD_FAIL_ON");
				PCGList.Add("ALARM_PCG_LOG_RECORD_FAIL_OFF");
				// The config-read failure code is unpaired. It sits between the log and
				// alarm-record pairs, so the list is not strictly grouped.
				PCGList.Add("ALARM_PCG_CONFIG_READ_FAIL");
				PCGList.Add("ALARM_PCG_ALARM_RECORD_FAIL_ON");
				PCGList.Add("ALARM_PCG_ALARM_RECORD_FAIL_OFF");
				PCGList.Add("ALARM_PCG_ONLINE");
				PCGList.Add("ALARM_PCG_OFFLINE");
				// The cross-domain online/offline pair is separate from the plain PCG
				// online/offline pair above.
				PCGList.Add("ALARM_PCG_EXDOMAIN_ONLINE");
				PCGList.Add("ALARM_PCG_EXDOMAIN_OFFLINE");
				PCGList.Add("ALARM_PCG_REGISTER_FAIL_ON");
				PCGList.Add("ALARM_PCG_REGISTER_FAIL_OFF");
			}
		}
	}
}
