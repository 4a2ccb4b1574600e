using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// IPC alarmtype name entity.
    /// </summary>
    public class IPCAlarmTypeNameEntity
    {
        /// <summary>
        /// The IPC list.
        /// </summary>
        public List<string> IPCList = new List<string>();

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="JALLATIX.CU.Entity.DTO.IPCAlarmTypeNameEntity"/> class.
        /// </summary>
        public IPCAlarmTypeNameEntity()
        {
            // The field initializer runs before this body, so the list is always empty here on a
            // new instance and the eight codes are added once.
            if (IPCList.Count == 0)
            {
                // Each instance gets its own list of eight codes. Callers can add or remove
                // entries on their instance without affecting others.
                IPCList.Add("ALARM_IPC_SD_CARD_FAULT_ON");
                IPCList.Add("ALARM_IPC_SD_CARD_FAULT_OFF");
                IPCList.Add("ALARM_IPC_TEMPERATURE_ON");
                IPCList.Add("ALARM_IPC_TEMPERATURE_OFF");
                IPCList.Add("ALARM_IPC_CPU_HIGH");
                IPCList.Add("ALARM_IPC_MEMORY_HIGH");
                IPCList.Add("ALARM_IPC_ONLINE");
                IPCList.Add("ALARM_IPC_OFFLINE");
            }
        }
    }
}
