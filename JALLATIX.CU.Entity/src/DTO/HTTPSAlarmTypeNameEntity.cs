using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// HTTPS alarm type name entity.
	/// </summary>
	public class HTTPSAlarmTypeNameEntity
	{
		/// <summary>
		/// The HTTPS list.
		/// </summary>
		public List<string> HTTPSList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.HTTPSAlarmTypeNameEntity"/> class.
		/// </summary>
		public HTTPSAlarmTypeNameEntity()
		{
			// This check is always true on construction, so exactly two codes are added.
			if (HTTPSList.Count == 0)
			{
				// The codes carry the MTU prefix, not HTTPS, so filtering on the class name would
				// not match them.
				HTTPSList.Add("ALARM_MTU_HTTPS_ONLINE");
				HTTPSList.Add("ALARM_MTU_HTTPS_OFFLINE");
			}
		}
	}
}
