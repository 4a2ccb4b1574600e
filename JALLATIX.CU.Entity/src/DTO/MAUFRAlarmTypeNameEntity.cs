using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// MAUFR alarmtype name entity.
	/// </summary>
	public class MAUFRAlarmTypeNameEntity
	{
		/// <summary>
		/// The MAUFR list.
		/// </summary>
		public List<string> MAUFRList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.MAUFRAlarmTypeNameEntity"/> class.
		/// </summary>
		public MAUFRAlarmTypeNameEntity()
		{
			// This check is always true on construction, so four codes are added.
			if (MAUFRList.Count == 0)
			{
				MAUFRList.Add("ALARM_MAUFR_ONLINE");
				MAUFRList.Add("ALARM_MAUFR_OFFLINE");
                // The license pair uses MAU_FR, while online and offline use MAUFR. Both forms
                // must be matched.
                MAUFRList.Add("ALARM_MAU_FR_NO_IDLE_LICENSE_ON");
                MAUFRList.Add("ALARM_MAU_FR_NO_IDLE_LICENSE_OFF");
			}
		}
	}
}
