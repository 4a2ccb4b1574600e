/*
 * Fills a public list with 37 MU alarm type name strings when the object is created. Each object
 * gets its own list, so changes made through one instance do not reach others. The order follows
 * the Add calls.
 */
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// MU alarmtype name entity.
	/// </summary>
	public class MUAlarmTypeNameEntity
	{
		/// <summary>
		/// The MU list.
		/// </summary>
		public List<string> MUList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.MUAlarmTypeNameEntity"/> class.
		/// </summary>
		public MUAlarmTypeNameEntity()
		{
			// The list is always empty at this point because its initializer runs before the
			// constructor body, so this branch runs on every construction.
			if (MUList.Count == 0)
			{
		        MUList.Add("ALARM_MU_OVERLOAD_ON");
		        MUList.Add("ALARM_RECORD_SECURE_TRANS_FAIL");
		        // From here, RECORD and BACKUP names come in adjacent _ON/_OFF pairs; for example,
		        // index 2 is ALARM_RECORD_DISK_FULL_ON and index 3 is its _OFF partner.
		        MUList.Add("ALARM_RECORD_DISK_FULL_ON");
		        MUList.Add("ALARM_RECORD_DISK_FULL_OFF");
		        MUList.Add("ALARM_BACKUP_DISK_FULL_ON");
		        MUList.Add("ALARM_BACKUP_DISK_FULL_OFF");
		        MUList.Add("ALARM_RECORD_FULL_STOP_ON");	
		        MUList.Add("ALARM_RECORD_FULL_STOP_OFF");	
		        MUList.Add("ALARM_BACKUP_FULL_STOP_ON");	
		        MUList.Add("ALARM_BACKUP_FULL_STOP_OFF");	
		        MUList.Add("ALARM_RECORD_WRITE_INDEX_DATA_FAILE");
		        MUList.Add("ALARM_BACKUP_WRITE_INDEX_DATA_FAILE");
		        MUList.Add("ALARM_RECORD_IO_OVERLOAD_ON");	
		        MUList.Add("ALARM_RECORD_IO_OVERLOAD_OFF");	
		        MUList.Add("ALARM_BACKUP_IO_OVERLOAD_ON");	
		        MUList.Add("ALARM_BACKUP_IO_OVERLOAD_OFF");	
		        MUList.Add("ALARM_RECORD_LUN_FAULT_ON");	
		        MUList.Add("ALARM_RECORD_LUN_FAULT_OFF");	
		        MUList.Add("ALARM_BACKUP_LUN_FAULT_ON");	
		        MUList.Add("ALARM_BACKUP_LUN_FAULT_OFF");	
		        MUList.Add("ALARM_RECORD_STREAM_ERROR_GENERAL_ON");
		        MUList.Add("ALARM_RECORD_STREAM_ERROR_GENERAL_OFF");
		        MUList.Add("ALARM_RECORD_STREAM_ERROR_TIMEOUT_ON");
		        MUList.Add("ALARM_RECORD_STREAM_ERROR_TIMEOUT_OFF");
		        // Index 24 onward holds the names carrying the MU prefix itself, ending with two
		        // SCU link names at indices 35 and 36.
		        MUList.Add("ALARM_MU_ONLINE");			
		        MUList.Add("ALARM_MU_OFFLINE");		
		        MUList.Add("ALARM_MU_LOG_BCK_FAIL_ON");		
		        MUList.Add("ALARM_MU_LOG_BCK_FAIL_OFF");		
		        MUList.Add("ALARM_MU_ALARM_RECORD_FAIL_ON");		
		        MUList.Add("ALARM_MU_ALARM_RECORD_FAIL_OFF");		
		        MUList.Add("ALARM_MU_LOG_RECORD_FAIL_ON");		
		        MUList.Add("ALARM_MU_LOG_RECORD_FAIL_OFF");		
		        MUList.Add("ALARM_MU_CONFIG_READ_FAIL");
		        MUList.Add("ALARM_MU_DB_CONNECT_FAIL_ON");
		        MUList.Add("ALARM_MU_DB_CONNECT_FAIL_OFF");
		        MUList.Add("ALARM_SCU_MU_LINK_ERROR_ON");
		        MUList.Add("ALARM_SCU_MU_LINK_ERROR_OFF");
			}
		}
	}
}
