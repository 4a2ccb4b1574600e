using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 更新录像计划返回
	/// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
	public class MsgModifyCameraPlanRspEntity
	{
        /// <summary>
        /// 修改结果
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }
	}
}
