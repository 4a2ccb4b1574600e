/*
 * Adds 21 SCU alarm type name strings, in the order below, to a fresh public list each time an
 * object is created.
 */
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// SCU alarmtype name entity.
	/// </summary>
	public class SCUAlarmTypeNameEntity
	{
		/// <summary>
		/// The SCU list.
		/// </summary>
		public List<string> SCUList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.SCUAlarmTypeNameEntity"/> class.
		/// </summary>
		public SCUAlarmTypeNameEntity()
		{
			// Unlike most sibling entities, no Count check guards these calls; the list is new and
			// empty here, so the result is the same.
			SCUList.Add("ALARM_SCU_LOG_BCK_FAIL_ON");
			SCUList.Add("ALARM_SCU_LOG_BCK_FAIL_OFF");
			SCUList.Add("ALARM_SCU_LOG_RECORD_FAIL_ON");
			SCUList.Add("ALARM_SCU_LOG_RECORD_FAIL_OFF");
			SCUList.Add("ALARM_SCU_ALARM_RECORD_FAIL_ON");
			SCUList.Add("ALARM_SCU_ALARM_RECORD_FAIL_OFF");
			SCUList.Add("ALARM_SCU_CONFIG_READ_FAIL");
			SCUList.Add("ALARM_SCU_ONLINE");
			SCUList.Add("ALARM_SCU_OFFLINE");
			SCUList.Add("ALARM_SCU_DB_CONNECT_FAIL_ON");
			SCUList.Add("ALARM_SCU_DB_CONNECT_FAIL_OFF");
			SCUList.Add("ALARM_SCU_SMU_LINK_ERROR_ON");
			SCUList.Add("ALARM_SCU_SMU_LINK_ERROR_OFF");
			SCUList.Add("ALARM_SCU_DCG_LINK_ERROR_ON");
			SCUList.Add("ALARM_SCU_DCG_LINK_ERROR_OFF");
			SCUList.Add("ALARM_SCU_FLOW_CONTROL_ERROR_ON");
			SCUList.Add("ALARM_SCU_FLOW_CONTROL_ERROR_OFF");

			// The last four names take indices 17 to 20, after the 17 names above.
			SCUList.Add("ALARM_SCU_DEV_CONFIG_FAIL");
			SCUList.Add("ALARM_SCU_DEV_OFFLINE_CONFIG_FAIL");
			SCUList.Add("ALARM_SCU_SNAPSHOT_DISK_FULL_ON");
			SCUList.Add("ALARM_SCU_SNAPSHOT_DISK_FULL_OFF");
		}
	}
}
