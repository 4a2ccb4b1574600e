using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// e NVR alarm type name entity.
	/// </summary>
	public class eNVRAlarmTypeNameEntity
	{
		/// <summary>
		/// The e NVR list.
		/// </summary>
		public List<string> eNVRList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.eNVRAlarmTypeNameEntity"/> class.
		/// </summary>
		public eNVRAlarmTypeNameEntity()
		{
			// The check is always true here because the list has just been created by its field
			// initializer.
			if (eNVRList.Count == 0)
			{
				// The codes keep the lowercase "e" of "eNVR", so string matches against them must
				// use that exact case.
				eNVRList.Add("ALARM_eNVR_DISK_FULL_ON");
				eNVRList.Add("ALARM_eNVR_DISK_FULL_OFF");
				eNVRList.Add("ALARM_eNVR_DISK_FAULT_ON");
				eNVRList.Add("ALARM_eNVR_DISK_FAULT_OFF");
				eNVRList.Add("ALARM_eNVR_ONLINE");
				eNVRList.Add("ALARM_eNVR_OFFLINE");
			}
		}
	}
}
