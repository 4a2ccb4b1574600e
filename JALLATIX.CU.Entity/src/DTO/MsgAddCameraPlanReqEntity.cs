/*
 * Describes the XML body of a request that creates an analysis plan, written under a CV_CONTENT
 * root element. The camera list and the recording-segment list each become a wrapper element with
 * one child per item (CameraIDList/CameraInfo and RecordList/RecordInfo). The plan, video type and
 * rule group ID each map to a single element. Every property is a plain get/set over its backing
 * field, so nothing here validates or fills in defaults.
 */
namespace JALLATIX.CU.Entity.DTO
{

    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using JALLATIX.CU.Entity.Enums;

    /// <summary>
    /// 新建分析方案请求实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgAddCameraPlanReqEntity
    {
        private List<CameraEntity> _cameraIdList;

        private VideoType _videoType;

        /// <summary>
        /// Sent as its own RecordInfoSize element. Nothing in this class ties it to the number of
        /// items in RecordInfoList, so the caller sets both.
        /// </summary>
        private uint _recordInfoSize;

        private List<RecordInfoEntity> _recordInfoList;

        private PlanInfoEntity _planInfo;

        private string _ruleGroupId;

        /// <summary>
        /// CameraID集合
        /// </summary>
        [XmlArray(ElementName = "CameraIDList")]
        [XmlArrayItem(ElementName = "CameraInfo")]
        public List<CameraEntity> CameraIdList
        {
            get { return _cameraIdList; }
            set { _cameraIdList = value; }
        }

        /// <summary>
        /// 视频类型，
        /// 0：实时视频
        /// 1：视频回放
        /// </summary>
        [XmlElement(ElementName = "VideoType")]
        public VideoType VideoType
        {
            get { return _videoType; }
            set { _videoType = value; }
        }

        /// <summary>
        /// 录像段信息记录数
        /// </summary>
        [XmlElement(ElementName = "RecordInfoSize")]
        public uint RecordInfoSize
        {
            get { return _recordInfoSize; }
            set { _recordInfoSize = value; }
        }

        /// <summary>
        /// 录像段集合
        /// </summary>
        [XmlArrayItem("RecordInfo")]
        [XmlArray("RecordList")]
        public List<RecordInfoEntity> RecordInfoList
        {
            get { return _recordInfoList; }
            set { _recordInfoList = value; }
        }

        /// <summary>
        /// 分析方案信息
        /// </summary>
        [XmlElement(ElementName = "PlanInfo")]
        public PlanInfoEntity PlanInfo
        {
            get { return _planInfo; }
            set { _planInfo = value; }
        }

        /// <summary>
        /// Rule group ID sent with the plan, written as a RuleGroupID element.
        /// </summary>
        [XmlElement(ElementName = "RuleGroupID")]
        public string RuleGroupId
        {
            get { return _ruleGroupId; }
            set { _ruleGroupId = value; }
        }
    }
}
