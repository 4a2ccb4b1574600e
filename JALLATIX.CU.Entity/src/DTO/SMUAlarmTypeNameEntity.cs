/*
 * Populates a public list with 17 SMU alarm type name strings during construction of each object.
 * There is no emptiness check, since the list was just created.
 */
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// SMU alarmtype name entity.
	/// </summary>
	public class SMUAlarmTypeNameEntity
	{
		/// <summary>
		/// The SMU list.
		/// </summary>
		public List<string> SMUList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.SMUAlarmTypeNameEntity"/> class.
		/// </summary>
		public SMUAlarmTypeNameEntity()
		{
		    // These two entries sit at indices 0 and 1, so the SMU-prefixed names start at index
		    // 2.
		    SMUList.Add("ALARM_REACH_ALL_LOACL_LENS");
		    SMUList.Add("ALARM_REACHED_ALL_LOACL_LENS");
		    SMUList.Add("ALARM_SMU_LOG_BCK_FAIL_ON");
		    SMUList.Add("ALARM_SMU_LOG_BCK_FAIL_OFF");
		    SMUList.Add("ALARM_SMU_LOG_RECORD_FAIL_ON");
		    SMUList.Add("ALARM_SMU_LOG_RECORD_FAIL_OFF");
		    SMUList.Add("ALARM_SMU_ALARM_RECORD_FAIL_ON");
		    SMUList.Add("ALARM_SMU_ALARM_RECORD_FAIL_OFF");
		    SMUList.Add("ALARM_SMU_CONFIG_READ_FAIL");
		    SMUList.Add("ALARM_SMU_ONLINE");
		    SMUList.Add("ALARM_SMU_OFFLINE");
		    // Indices 11 to 14 hold two _ON/_OFF pairs, and two single failure names close the
		    // list at indices 15 and 16.
		    SMUList.Add("ALARM_SMU_DB_CONNECT_FAIL_ON");
		    SMUList.Add("ALARM_SMU_DB_CONNECT_FAIL_OFF");
		    SMUList.Add("ALARM_SMU_FLOW_CONTROL_ERROR_ON");
		    SMUList.Add("ALARM_SMU_FLOW_CONTROL_ERROR_OFF");
		    SMUList.Add("ALARM_SMU_MULTI_PCG_ERROR");
		    SMUList.Add("ALARM_SMU_DEV_SYNC_ERROR");
		}
	}
}
