using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// DVS alarmtype name entity.
	/// </summary>
	public class DVSAlarmTypeNameEntity
	{
		/// <summary>
		/// The DVS list.
		/// </summary>
		public List<string> DVSList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.DVSAlarmTypeNameEntity"/> class.
		/// </summary>
		public DVSAlarmTypeNameEntity()
		{
			// This check is always true for a new instance because the field initializer runs
			// before the constructor body.
			if (DVSList.Count == 0)
			{
				// The six codes mirror the DVR list: disk-full and disk-fault pairs, then online
				// and offline.
				DVSList.Add("ALARM_DVS_DISK_FULL_ON");
				DVSList.Add("ALARM_DVS_DISK_FULL_OFF");
				DVSList.Add("ALARM_DVS_DISK_FAULT_ON");
				DVSList.Add("ALARM_DVS_DISK_FAULT_OFF");
				DVSList.Add("ALARM_DVS_ONLINE");
				DVSList.Add("ALARM_DVS_OFFLINE");
			}
		}
	}
}
