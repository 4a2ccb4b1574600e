using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// MAUQD alarmtype name entity.
	/// </summary>
	public class MAUQDAlarmTypeNameEntity
	{
		/// <summary>
		/// The MAUQD list.
		/// </summary>
		public List<string> MAUQDList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.MAUQDAlarmTypeNameEntity"/> class.
		/// </summary>
		public MAUQDAlarmTypeNameEntity()
		{
			// This check is always true on construction, so nine codes are added. Every code
			// shares the ALARM_MAU_QD_ prefix.
			if (MAUQDList.Count == 0)
			{
				MAUQDList.Add("ALARM_MAU_QD_ONLINE");
				MAUQDList.Add("ALARM_MAU_QD_OFFLINE");
				MAUQDList.Add("ALARM_MAU_QD_LOG_BCK_FAIL_ON");
				MAUQDList.Add("ALARM_MAU_QD_LOG_BCK_FAIL_OFF");
				MAUQDList.Add("ALARM_MAU_QD_LOG_RECORD_FAIL_ON");
				MAUQDList.Add("ALARM_MAU_QD_LOG_RECORD_FAIL_OFF");
				MAUQDList.Add("ALARM_MAU_QD_ALARM_RECORD_FAIL_ON");
				MAUQDList.Add("ALARM_MAU_QD_ALARM_RECORD_FAIL_OFF");
				// The config-read failure is the only code in this list without an ON/OFF partner.
				MAUQDList.Add("ALARM_MAU_QD_CONFIG_READ_FAIL");
			}
		}
	}
}
