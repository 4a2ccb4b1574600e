using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// MAUBA alarmtype name entity.
	/// </summary>
	public class MAUBAAlarmTypeNameEntity
	{
		/// <summary>
		/// The MAUBA list.
		/// </summary>
		public List<string> MAUBAList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.MAUBAAlarmTypeNameEntity"/> class.
		/// </summary>
		public MAUBAAlarmTypeNameEntity()
		{
			// This check is always true on construction, so four codes are added.
			if (MAUBAList.Count == 0)
			{
				MAUBAList.Add("ALARM_MAUBA_ONLINE");
				MAUBAList.Add("ALARM_MAUBA_OFFLINE");
                // The license pair spells the component as MAU_BA, while online and offline use
                // MAUBA. Both spellings belong here.
                MAUBAList.Add("ALARM_MAU_BA_NO_IDLE_LICENSE_ON");
                MAUBAList.Add("ALARM_MAU_BA_NO_IDLE_LICENSE_OFF");
			}
		}
	}
}
