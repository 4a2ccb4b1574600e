using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// MAUS alarmtype name entity.
	/// </summary>
	public class MAUSAlarmTypeNameEntity
	{
		/// <summary>
		/// The MAUS list.
		/// </summary>
		public List<string> MAUSList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.MAUSAlarmTypeNameEntity"/> class.
		/// </summary>
		public MAUSAlarmTypeNameEntity()
		{
			// This check is always true on construction, so fourteen codes are added.
			if (MAUSList.Count == 0)
			{
				// The list mixes the MAUS, MAUTS and MAU prefixes. Matching on one prefix alone
				// would miss codes.
				MAUSList.Add("ALARM_MAUS_ONLINE");
				MAUSList.Add("ALARM_MAUS_OFFLINE");
				MAUSList.Add("ALARM_MAUTS_ONLINE");
				MAUSList.Add("ALARM_MAUTS_OFFLINE");
				MAUSList.Add("ALARM_MAU_DISCONNECT_WITH_DB_ON");
				MAUSList.Add("ALARM_MAU_DISCONNECT_WITH_DB_OFF");
				MAUSList.Add("ALARM_MAU_LOG_BCK_FAIL_ON");
				MAUSList.Add("ALARM_MAU_LOG_BCK_FAIL_OFF");
				MAUSList.Add("ALARM_MAU_LOG_RECORD_FAIL_ON");
				MAUSList.Add("ALARM_MAU_LOG_RECORD_FAIL_OFF");
				MAUSList.Add("ALARM_MAU_ALARM_RECORD_FAIL_ON");
				MAUSList.Add("ALARM_MAU_ALARM_RECORD_FAIL_OFF");
				// These last two codes are unpaired, with no _ON/_OFF counterpart.
				MAUSList.Add("ALARM_MAU_CONFIG_READ_FAIL");
				MAUSList.Add("ALARM_MAU_START_TASK_FAIL");
			}
		}
	}
}
