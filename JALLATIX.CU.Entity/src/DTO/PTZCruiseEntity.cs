/*
 * Carries one PTZ cruise track of a camera as the CruiseTrack XML element: its camera code, name,
 * cruise type, track number, current status and the points the track visits. Each CruisePoint
 * child inside CruisePointList becomes one TrackPointEntity, in document order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 云台 巡航  包含: 巡航点
    /// </summary>
    [Serializable]
    [XmlRootAttribute("CruiseTrack")]
    public class PTZCruiseEntity : EntityBase
    {
        private string cameraCode;
        private string trackName;
        private PlanType cruiseType;
        /// <summary>
        /// The track number stays a string and is serialized as CruiseNO; it is not parsed or
        /// range-checked here.
        /// </summary>
        private string trackIndex;
        private PtzCruiseStatus cruiseStatus;       
        private List<TrackPointEntity> trackPointList;

        /// <summary>
        /// 巡航点归属摄像机编码
        /// </summary>
        [XmlElement("CameraCode")]
        public virtual string CameraCode
        {
            get { return cameraCode; }
            set { cameraCode = value; }
        }

        /// <summary>
        /// 巡航轨迹名称
        /// </summary>
        [XmlElement("Name")]
        public virtual string TrackName
        {
            get { return trackName; }
            set { trackName = value; }
        }

        /// <summary>
        /// 巡航计划类型
        /// </summary>
        [XmlElement("CruiseType")]
        public virtual PlanType CruiseType
        {
            get { return cruiseType; }
            set { cruiseType = value; }
        }

        /// <summary>
        /// 巡航轨迹编号
        /// </summary>
        [XmlElement("CruiseNO")]
        public virtual string TrackIndex
        {
            get { return trackIndex; }
            set { trackIndex = value; }
        }

        ///<summary>
        ///巡航状态
        ///</summary>
        [XmlElement("CruiseStatus")]
        public virtual PtzCruiseStatus CruiseStatus
        {
            get { return cruiseStatus; }
            set { cruiseStatus = value; }
        }


        /// <summary>
        /// 巡航点列表
        /// </summary>
        [XmlArrayItem(ElementName = "CruisePoint")]
        [XmlArray(ElementName = "CruisePointList")]
        public List<TrackPointEntity> TrackPointList
        {
            // Unlike the other properties this one is not virtual, so subclasses cannot override
            // it; the list is null until it is assigned or deserialized.
            get { return trackPointList; }
            set { trackPointList = value; }
        }
    }
}
