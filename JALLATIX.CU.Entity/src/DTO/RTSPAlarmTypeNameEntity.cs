using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// RTSP alarmtype name entity.
    /// </summary>
    public class RTSPAlarmTypeNameEntity
    {
        /// <summary>
        /// The RTSP list.
        /// </summary>
        public List<string> RTSPList = new List<string>();

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="JALLATIX.CU.Entity.DTO.RTSPAlarmTypeNameEntity"/> class.
        /// </summary>
        public RTSPAlarmTypeNameEntity()
        {
            // This check is always true on construction, so exactly two codes are added.
            if (RTSPList.Count == 0)
            {
                // These use the MTU prefix, like the HTTPS and transcode lists. They are told
                // apart only by the RTSP segment.
                RTSPList.Add("ALARM_MTU_RTSP_ONLINE");
                RTSPList.Add("ALARM_MTU_RTSP_OFFLINE");
            }
        }
    }
}
