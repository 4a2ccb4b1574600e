using System;
using System.Collections.Generic;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 录像计划更新请求
	/// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
	public class MsgModifyCameraPlanReqEntity
	{
		/// <summary>
		/// 摄像头信息列表
		/// </summary>
		[XmlArrayItem("CameraInfo")]
        [XmlArray("CameraIDList")]
        public List<CameraEntity> CameraIdList { get; set; }
		/// <summary>
        /// 录像类型Record|byTime0|byEvent1|byManual2
		/// </summary>
		[XmlElement(ElementName = "VideoType")]
        public VideoType VideoType { get; set; }
		/// <summary>
		/// 录像时间段信息条目个数
		/// </summary>
		[XmlElement(ElementName = "RecordInfoSize")]
        public virtual uint RecordInfoSize { get; set; }

		/// <summary>
		/// 录像时间段信息列表
		/// </summary>
		[XmlArrayItem("RecordInfo")]
        [XmlArray("RecordList")]
        public virtual List<RecordInfoEntity> RecordInfoList { get; set; }

		/// <summary>
		/// 录像计划
		/// </summary>
		[XmlElement(ElementName = "PlanInfo")]
        public PlanInfoEntity PlanInfo { get; set; }

		/// <summary>
		/// 智能规则ID
		/// </summary>
		[XmlElement(ElementName = "RuleGroupID")]
        public string RuleGroupId { get; set; }
	}
}
