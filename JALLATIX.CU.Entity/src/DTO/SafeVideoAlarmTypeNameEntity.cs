/*
 * Builds, in the constructor, a public list of 47 safe video alarm names for each object: two
 * ALARM_ names followed by 45 names with the SMIO_ prefix. The list is an exposed mutable field,
 * so callers may search it by name or by position. The order of the Add calls fixes each position.
 */
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// Safe video alarmtype name entity.
	/// </summary>
	public class SafeVideoAlarmTypeNameEntity
	{
		/// <summary>
		/// The safe video list.
		/// </summary>
		public List<string> SafeVideoList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.SafeVideoAlarmTypeNameEntity"/> class.
		/// </summary>
		public SafeVideoAlarmTypeNameEntity()
		{
			// Holds on every construction, since the field initializer creates the list empty just
			// before this body runs.
			if (SafeVideoList.Count == 0)
			{
				SafeVideoList.Add("ALARM_SAFEVIDEO_ONLINE");
				SafeVideoList.Add("ALARM_SAFEVIDEO_OFFLINE");
				// Most SMIO_ names form adjacent pairs, such as SMIO_JBOD_SYS_DISK_OUT at index 6
				// and SMIO_JBOD_SYS_DISK_IN at index 7.
				SafeVideoList.Add("SMIO_RAID_MTR_FS_ERROR");
				SafeVideoList.Add("SMIO_RAID_MTR_FS_RECOVER");
				SafeVideoList.Add("SMIO_RAID_MTR_ERR_CAPACITY");
				SafeVideoList.Add("SMIO_RAID_MTR_ERR_CAPACITY_RECOVER");
				SafeVideoList.Add("SMIO_JBOD_SYS_DISK_OUT");
				SafeVideoList.Add("SMIO_JBOD_SYS_DISK_IN");
				SafeVideoList.Add("SMIO_JBOD_DATA_DISK_OUT");
				SafeVideoList.Add("SMIO_JBOD_DATA_DISK_IN");
				SafeVideoList.Add("SMIO_JBOD_RAID_DISK_IN");
				SafeVideoList.Add("SMIO_JBOD_RAID_DISK_OUT");
				SafeVideoList.Add("SMIO_JBOD_DISK_FAIL_IMPEND");
				SafeVideoList.Add("SMIO_JBOD_DISK_FAIL_RECOVER");
				SafeVideoList.Add("SMIO_JBOD_DISK_FAULT");
				SafeVideoList.Add("SMIO_JBOD_DISK_FAULT_RECOVER");
				SafeVideoList.Add("SMIO_FORMAT_NO_DISK");
				SafeVideoList.Add("SMIO_FORMAT_NO_DISK_RECOVER");
				SafeVideoList.Add("SMIO_FORMAT_BAD_DISK");
				SafeVideoList.Add("SMIO_FORMAT_BAD_DISK_RECOVER");
				SafeVideoList.Add("SMIO_FORMAT_FAILIMPEND_DISK");
				SafeVideoList.Add("SMIO_FORMAT_FAILIMPEND_DISK_RECOVER");
				SafeVideoList.Add("SMIO_JBOD_SLOW_DISK");
				SafeVideoList.Add("SMIO_JBOD_SLOW_DISK_RECOVER");
				SafeVideoList.Add("SMIO_GROUP_DEGRADE");
				SafeVideoList.Add("SMIO_GROUP_DEGRADE_RECOVER");
				SafeVideoList.Add("SMIO_GROUP_DATA_RECOVER");
				SafeVideoList.Add("SMIO_GROUP_DATA_RECOVER_OVER");
				SafeVideoList.Add("SMIO_GROUP_DATA_COPYBACK");
				SafeVideoList.Add("SMIO_GROUP_DATA_COPYBACK_OVER");
				// Index 30 departs from the suffix pattern: SMIO_GROUP_NO_SPARE pairs with
				// SMIO_GROUP_RESUME_SPARE, and index 32 stands alone.
				SafeVideoList.Add("SMIO_GROUP_NO_SPARE");
				SafeVideoList.Add("SMIO_GROUP_RESUME_SPARE");
				SafeVideoList.Add("SMIO_GROUP_RECOVER_FAIL");
				SafeVideoList.Add("SMIO_JBOD_BUSY_DISK");
				SafeVideoList.Add("SMIO_JBOD_BUSY_DISK_RECOVER");
				SafeVideoList.Add("SMIO_JBOD_RAID_SYS_DISK_DEGRADE");
				SafeVideoList.Add("SMIO_JBOD_RAID_SYS_DISK_DEGRADE_RECOVER");
				SafeVideoList.Add("SMIO_JBOD_RAID_SYS_DISK_RECOVER_OVER");
				// Near the end the pairing is looser: INIT_FAIL and INIT_OK sit together at
				// indices 38 and 39, and the last entry, index 46, is SMIO_GROUP_AVAIL.
				SafeVideoList.Add("SMIO_GROUP_INIT_FAIL");
				SafeVideoList.Add("SMIO_GROUP_INIT_OK");
				SafeVideoList.Add("SMIO_JBOD_RAID_SYS_DISK_RECOVER");
				SafeVideoList.Add("SMIO_GROUP_NOT_AVAIL");
				SafeVideoList.Add("SMIO_GROUP_READONLY");
				SafeVideoList.Add("SMIO_GROUP_READONLY_RECOVER");
				SafeVideoList.Add("SMIO_GROUP_RAID0");
				SafeVideoList.Add("SMIO_GROUP_RAID0_RECOVER");
				SafeVideoList.Add("SMIO_GROUP_AVAIL");
			}
		}
	}
}
