/*
 * Holds a plan's track target as a type and an index within that type, both serialized, plus a
 * combined key and a display name that are kept only in memory.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 计划的第一级，时间段
    /// </summary>
    [Serializable]
    [XmlRoot("TrackInfo")]
    public class TrackInfoEntity : EntityBase
    {
        #region 属性
        /// <summary>
        /// Members are virtual, so subclasses may override them.
        /// </summary>
        PlanType _trackType;
        /// <summary>
        /// 跟进类型
        /// </summary>
        [XmlElement("TrackType")]
        public virtual PlanType TrackType
        {
            get { return _trackType; }
            set { _trackType = value; }
        }

        /// <summary>
        /// A string, since the index depends on the track type.
        /// </summary>
        string _trackIndex;
        /// <summary>
        /// 跟进类型下的编号，不同跟踪类型，编号不同
        /// </summary>
        [XmlElement("TrackIndex")]
        public virtual string TrackIndex
        {
            get { return _trackIndex; }
            set { _trackIndex = value; }
        }

        /// <summary>
        /// 跟进类型及编号，以-连接
        /// </summary>
        [XmlIgnore]
        public virtual string TrackTypeAndIndex
        {
            // XmlIgnore and not derived here: nothing keeps it in step with TrackType and
            // TrackIndex.
            get;
            set;
        }

        /// <summary>
        /// 跟进类型对应的名称
        /// </summary>
        [XmlIgnore]
        public virtual string TrackName
        {
            // Not serialized; it is empty after deserialization until something assigns it.
            get;
            set;
        }
        #endregion
    }
}
