/*
 * Holds one camera's ID, name, selected stream, domain and plan status as an XML record, and makes
 * deep copies of it. The constructor sets the strings to empty values, selects MainStream and
 * creates an empty stream list, so a new instance never carries null there. ProtocolType and
 * SupportStreamList are marked XmlIgnore, so they live only in memory and are lost in an XML round
 * trip. StreamId is written as StreamID and Domain as DomainCode.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 摄像机信息
    /// </summary>
    [Serializable]    
    public class CameraEntity
    {
        /// <summary>
        /// PlanStatus and ProtocolType are not set here, so they keep their enum default values.
        /// </summary>
        public CameraEntity()
        {
            CameraID = string.Empty;
            CameraName = string.Empty;
            StreamId = StreamIDType.MainStream;
            Domain = string.Empty;
            // Clone adds copies straight into this list on the new instance, so it must never be
            // null after construction.
            SupportStreamList = new List<CameraStreamInfo>();
        }

        /// <summary>
        /// 摄像机编号
        /// </summary>
        [XmlElement(ElementName = "CameraID")]
        public string CameraID { get; set; }

        /// <summary>
        /// 摄像机名称
        /// </summary>
        [XmlElement(ElementName = "CameraName")]
        public string CameraName { get; set; }

        /// <summary>
        /// 码流ID
        /// </summary>
        [XmlElement(ElementName = "StreamID")]
        public StreamIDType StreamId { get; set; }

        /// <summary>
        /// 域标识
        /// </summary>
        [XmlElement(ElementName = "DomainCode")]
        public string Domain { get; set; }

        /// <summary>
        /// 预案执行状态
        /// </summary>
        [XmlElement(ElementName = "PlanStatus")]
        public PlanStatusType PlanStatus { get; set; }

        /// <summary>
        /// 传输协议
        /// </summary>
        [XmlIgnore]
        public TransProtocolType ProtocolType { get; set; }

        /// <summary>
        /// Streams the camera can offer. The serializer neither writes nor reads this list.
        /// </summary>
        [XmlIgnore]
        public List<CameraStreamInfo> SupportStreamList { get; set; }

        /// <summary>
        /// Copies each scalar property and builds a new CameraStreamInfo for each stream entry, so
        /// editing the copy's stream list or its entries leaves the source unchanged. If the source
        /// list is null, the copy keeps the empty list from its constructor instead of null.
        /// </summary>
        public CameraEntity Clone()
        {
            CameraEntity item = new CameraEntity();
            item.CameraID = CameraID;
            item.CameraName = CameraName;
            item.StreamId = StreamId;
            item.Domain = Domain;
            item.PlanStatus = PlanStatus;
            item.ProtocolType = ProtocolType;

            if (null != SupportStreamList)
            {
                foreach (CameraStreamInfo stream in SupportStreamList)
                {
                    CameraStreamInfo newStream = new CameraStreamInfo();
                    newStream.StreamId = stream.StreamId;
                    newStream.ProtocolType = stream.ProtocolType;
                    newStream.ResolutionMode = stream.ResolutionMode;
                    item.SupportStreamList.Add(newStream);
                }
            }
            return item;
        }
    }

    /// <summary>
    /// A plain holder with no XML attributes; it is copied field by field in CameraEntity.Clone.
    /// </summary>
    public class CameraStreamInfo
    {
        /// <summary>
        /// 码流ID
        /// </summary>
        public StreamIDType StreamId { get; set; }

        /// <summary>
        /// 协议类型
        /// </summary>
        public TransProtocolType ProtocolType { get; set; }

        /// <summary>
        /// 分辨率
        /// </summary>
        public string ResolutionMode { get; set; }
    }
}
