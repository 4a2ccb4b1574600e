using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 任务请求返回
	/// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
	public class MsgGetCameraPlanByTaskRspEntity
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }
        /// <summary>
		/// 摄像头信息列表
		/// </summary>
        [XmlArrayItem("CameraInfo")]
        [XmlArray("CameraIDList")]
        public List<CameraEntity> CameraIdList { get; set; }
        /// <summary>
		/// 任务信息
		/// </summary>
        [XmlElement(ElementName = "TaskInfo")]
        public TaskInfoEntity TaskInfo { get; set; }
	}
}
