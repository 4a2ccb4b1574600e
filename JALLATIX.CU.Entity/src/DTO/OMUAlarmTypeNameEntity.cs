/*
 * Creates, for each new object, a public list of 42 OMU-related alarm type name strings in a fixed
 * order. Inside this class, only the constructor writes to the list. Because it is an exposed
 * mutable field, callers may read, search or modify it afterwards.
 */
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// OMU alarmtype name entity.
	/// </summary>
	public class OMUAlarmTypeNameEntity
	{
		/// <summary>
		/// The OMU list.
		/// </summary>
		public List<string> OMUList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.OMUAlarmTypeNameEntity"/> class.
		/// </summary>
		public OMUAlarmTypeNameEntity()
		{
			// Always true here, because the field initializer runs first and creates an empty
			// list, so all 42 names are added.
			if (OMUList.Count == 0)
			{
				OMUList.Add("ALARM_OMU_ONLINE");
				OMUList.Add("ALARM_OMU_OFFLINE");
				OMUList.Add("ALARM_OMU_DB_CONNECT_FAIL_ON");
				OMUList.Add("ALARM_OMU_DB_CONNECT_FAIL_OFF");
				OMUList.Add("ALARM_OMU_LOG_BCK_FAIL_ON");
				OMUList.Add("ALARM_OMU_LOG_BCK_FAIL_OFF");
				OMUList.Add("ALARM_OMU_LOG_RECORD_FAIL_ON");
				OMUList.Add("ALARM_OMU_LOG_RECORD_FAIL_OFF");
				OMUList.Add("ALARM_OMU_ALARM_RECORD_FAIL_ON");
				OMUList.Add("ALARM_OMU_ALARM_RECORD_FAIL_OFF");
				OMUList.Add("ALARM_OMU_CONFIG_READ_FAIL");
				OMUList.Add("ALARM_OMU_NOTICE_FAIL");
				OMUList.Add("ALARM_OMU_FLOW_CONTROL_ERROR_ON");
				OMUList.Add("ALARM_OMU_FLOW_CONTROL_ERROR_OFF");
				OMUList.Add("ALARM_OMU_PROC_REBOOT");
				OMUList.Add("ALARM_OMU_HA_SWITCH");
				OMUList.Add("ALARM_OMU_HA_SWITCH_FAIL");

				// Indices 17 to 21 follow the first group of 17 names; lookups by position shift
				// if entries are inserted above.
				OMUList.Add("ALARM_OMU_HEARTBEAT_UNCONN_ON");
				OMUList.Add("ALARM_OMU_HEARTBEAT_UNCONN_OFF");
				OMUList.Add("ALARM_OMU_HARDDISK_FULL_ON");
				OMUList.Add("ALARM_OMU_HARDDISK_FULL_OFF");
				OMUList.Add("ALARM_OMU_DRBD_BRAIN_SPLIT");

				OMUList.Add("ALARM_OMU_DB_BACKUP_ERROR");
				OMUList.Add("ALARM_OMU_DATASAFE_BACKUP_ERROR");
				OMUList.Add("ALARM_LOG_OVER_FLOW");
				OMUList.Add("ALARM_OMU_SYSTEM_DISK_UNNORAL");
				OMUList.Add("ALARM_OMU_NTP_NOT_SET_ON");
				OMUList.Add("ALARM_OMU_NTP_NOT_SET_OFF");
				OMUList.Add("ALARM_OMU_NTP_UPDATE_FAILED_ON");
				OMUList.Add("ALARM_OMU_NTP_UPDATE_FAILED_OFF");
				OMUList.Add("ALARM_OMU_NTP_DELTA_MAX_OVER_ON");
				OMUList.Add("ALARM_OMU_NTP_DELTA_MAX_OVER_OFF");
                // From index 32 through the last, index 41, the names come in adjacent pairs. Each
                // _ON or ONLINE entry is followed by its _OFF or OFFLINE partner.
                OMUList.Add("ALARM_CREATE_CLUSTER_FAIL_ON");
                OMUList.Add("ALARM_CREATE_CLUSTER_FAIL_OFF");
                OMUList.Add("ALARM_JOIN_IN_CLUSTER_FAIL_ON");
                OMUList.Add("ALARM_JOIN_IN_CLUSTER_FAIL_OFF");
                OMUList.Add("ALARM_OMU_CDB_ONLINE");
                OMUList.Add("ALARM_OMU_CDB_OFFLINE");
                OMUList.Add("ALARM_OMU_ZK_ONLINE");
                OMUList.Add("ALARM_OMU_ZK_OFFLINE");
                OMUList.Add("ALARM_OMU_SA_ONLINE");
                OMUList.Add("ALARM_OMU_SA_OFFLINE");
			}
		}
	}
}
