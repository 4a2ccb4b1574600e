using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Transcode alarmtype name entity.
    /// </summary>
    public class TranscodeAlarmTypeNameEntity
    {
        /// <summary>
        /// The transcode list.
        /// </summary>
        public List<string> TranscodeList = new List<string>();

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="JALLATIX.CU.Entity.DTO.TranscodeAlarmTypeNameEntity"/> class.
        /// </summary>
        public TranscodeAlarmTypeNameEntity()
        {
            // This check is always true on construction, so four codes are added.
            if (TranscodeList.Count == 0)
            {
                TranscodeList.Add("ALARM_MTU_NO_IDLE_LICENSE_ON");
                TranscodeList.Add("ALARM_MTU_NO_IDLE_LICENSE_OFF");
                // ALARM_MTU_ONLINE and ALARM_MTU_OFFLINE are distinct from the HTTPS and RTSP
                // online codes, which carry an extra segment.
                TranscodeList.Add("ALARM_MTU_ONLINE");
                TranscodeList.Add("ALARM_MTU_OFFLINE");
            }
        }
    }
}
