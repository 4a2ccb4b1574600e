using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 激活录像计划返回
	/// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
	public class MsgActiveCameraPlanInfoRspEntity
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }
	}
}
