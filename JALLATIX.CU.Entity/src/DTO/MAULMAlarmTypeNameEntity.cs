using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// MAULM alarmtype name entity.
	/// </summary>
	public class MAULMAlarmTypeNameEntity
	{
		/// <summary>
		/// The MAULM list.
		/// </summary>
		public List<string> MAULMList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.MAULMAlarmTypeNameEntity"/> class.
		/// </summary>
		public MAULMAlarmTypeNameEntity()
		{
			// This check is always true on construction, so nine codes are added.
			if (MAULMList.Count == 0)
			{
				// Online and offline use MAULM, while the other codes use MAU_LM. Both prefixes
				// belong to this list.
				MAULMList.Add("ALARM_MAULM_ONLINE");
				MAULMList.Add("ALARM_MAULM_OFFLINE");
				MAULMList.Add("ALARM_MAU_LM_LOG_BCK_FAIL_ON");
				MAULMList.Add("ALARM_MAU_LM_LOG_BCK_FAIL_OFF");
				MAULMList.Add("ALARM_MAU_LM_LOG_RECORD_FAIL_ON");
				MAULMList.Add("ALARM_MAU_LM_LOG_RECORD_FAIL_OFF");
				MAULMList.Add("ALARM_MAU_LM_ALARM_RECORD_FAIL_ON");
				MAULMList.Add("ALARM_MAU_LM_ALARM_RECORD_FAIL_OFF");
				MAULMList.Add("ALARM_MAU_LM_CONFIG_READ_FAIL");
			}
		}
	}
}
