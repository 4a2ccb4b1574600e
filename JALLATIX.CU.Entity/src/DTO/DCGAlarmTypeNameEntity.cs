using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// DCG alarmtype name entity.
	/// </summary>
	public class DCGAlarmTypeNameEntity
	{
		/// <summary>
		/// The DCG list.
		/// </summary>
		public List<string> DCGList = new List<string>();

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="JALLATIX.CU.Entity.DTO.DCGAlarmTypeNameEntity"/> class.
		/// </summary>
		public DCGAlarmTypeNameEntity()
		{
			// This check is always true for a new instance, so the fourteen codes are added once.
			if (DCGList.Count == 0)
			{
				DCGList.Add("ALARM_DCG_ONLINE");
				DCGList.Add("ALARM_DCG_OFFLINE");
				DCGList.Add("ALARM_DCG_SYS_PORT_CONFLICT");
				DCGList.Add("ALARM_DCG_LOG_BCK_FAIL_ON");
				DCGList.Add("ALARM_DCG_LOG_BCK_FAIL_OFF");
				DCGList.Add("ALARM_DCG_LOG_RECORD_FAIL_ON");
				DCGList.Add("ALARM_DCG_LOG_RECORD_FAIL_OFF");
				DCGList.Add("ALARM_DCG_ALARM_RECORD_FAIL_ON");
				DCGList.Add("ALARM_DCG_ALARM_RECORD_FAIL_OFF");
				DCGList.Add("ALARM_DCG_CONFIG_READ_FAIL");
				DCGList.Add("ALARM_DCG_FLOW_CONTROL_ERROR_ON");
				DCGList.Add("ALARM_DCG_FLOW_CONTROL_ERROR_OFF");
				// The extended-system codes do not carry the DCG prefix but are still reported
				// under this list.
				DCGList.Add("ALARM_EXTEND_SYSTEM_ONLINE");
				DCGList.Add("ALARM_EXTEND_SYSTEM_OFFLINE");
			}
		}
	}
}
