/*
 * Builds, for each new object, a fixed list of CMU alarm type name strings in the constructor.
 * Callers read or change the public list directly. List positions follow the order of the Add
 * calls below.
 */
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// CMU alarmtype name entity.
	/// </summary>
	public class CMUAlarmTypeNameEntity
	{
		/// <summary>
		/// The CMU list.
		/// </summary>
		public List<string> CMUList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.CMUAlarmTypeNameEntity"/> class.
		/// </summary>
		public CMUAlarmTypeNameEntity()
		{
			// The field initializer runs before this body, so the list is empty here and all 20
			// names are added once per new object.
			if (CMUList.Count == 0)
			{
				CMUList.Add("ALARM_CMU_ONLINE");
				CMUList.Add("ALARM_CMU_OFFLINE");
				CMUList.Add("ALARM_CMU_LOG_BCK_FAIL_ON");
				CMUList.Add("ALARM_CMU_LOG_BCK_FAIL_OFF");
				CMUList.Add("ALARM_CMU_LOG_RECORD_FAIL_ON");
				CMUList.Add("ALARM_CMU_LOG_RECORD_FAIL_OFF");
				CMUList.Add("ALARM_CMU_ALARM_RECORD_FAIL_ON");
				CMUList.Add("ALARM_CMU_ALARM_RECORD_FAIL_OFF");
				CMUList.Add("ALARM_CMU_CONFIG_READ_FAIL");

				// Positions 9 to 13 (zero-based) hold the media member names, right after the nine
				// general ones.
				CMUList.Add("ALARM_CMU_MEDIA_MEMBER_FAIL_ON");
				CMUList.Add("ALARM_CMU_MEDIA_MEMBER_FAIL_OFF");
				CMUList.Add("ALARM_CMU_MEDIA_MEMBER_OFFLINE");
				CMUList.Add("ALARM_CMU_MEDIA_MEMBER_ONLINE");
				CMUList.Add("ALARM_CMU_CLUSTER_MEDIA_OVERLOAD");

				CMUList.Add("ALARM_CMU_DB_MEMBER_OFFLINE");
				CMUList.Add("ALARM_CMU_DB_MEMBER_ONLINE");
				CMUList.Add("ALARM_CMU_DB_MEMBER_FAIL_ON");
				CMUList.Add("ALARM_CMU_DB_MEMBER_FAIL_OFF");
				
				CMUList.Add("ALARM_CMU_CLUSTER_FAULT_SHIFT_FAIL_ON");
				CMUList.Add("ALARM_CMU_CLUSTER_FAULT_SHIFT_FAIL_OFF");
			}
		}
	}
}
