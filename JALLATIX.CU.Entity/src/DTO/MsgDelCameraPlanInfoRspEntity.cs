using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 删除录像计划返回
	/// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
	public class MsgDelCameraPlanInfoRspEntity
	{
        /// <summary>
        /// 检索结果
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }
	}
}
