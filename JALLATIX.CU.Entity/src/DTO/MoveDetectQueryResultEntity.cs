/*
 * Holds one page of motion-detection query results for a camera: paging info, the queried time
 * range and interval, and the motion data entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    public class MoveDetectQueryResultEntity
    {
        /// <summary>
        /// 页信息。
        /// </summary>
        public PageInfo PageInfo { get; set; }

        public string CameraCode { get; set; }

        /// <summary>
        /// Times are kept as raw strings, and no format is checked here.
        /// </summary>
        public string FromTime { get; set; }

        public string ToTime { get; set; }

        public string TimeInterval { get; set; }

        public List<MoveDetectDataInfoEntity> MotionDataList { get; set; }
    }
}
