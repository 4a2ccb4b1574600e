using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// DVR alarmtype name entity.
	/// </summary>
	public class DVRAlarmTypeNameEntity
	{
		/// <summary>
		/// The DVR list.
		/// </summary>
		public List<string> DVRList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.DVRAlarmTypeNameEntity"/> class.
		/// </summary>
		public DVRAlarmTypeNameEntity()
		{
			// The field initializer has already run, so this check is always true for a new
			// instance and six codes are added.
			if (DVRList.Count == 0)
			{
				// These six codes follow the same pattern as the DVS and eNVR lists, with only the
				// device prefix changed.
				DVRList.Add("ALARM_DVR_DISK_FULL_ON");
				DVRList.Add("ALARM_DVR_DISK_FULL_OFF");
				DVRList.Add("ALARM_DVR_DISK_FAULT_ON");
				DVRList.Add("ALARM_DVR_DISK_FAULT_OFF");
				DVRList.Add("ALARM_DVR_ONLINE");
				DVRList.Add("ALARM_DVR_OFFLINE");
			}
		}
	}
}
