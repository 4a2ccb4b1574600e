/*
 * Carries the ID of the recording plan to activate, as a PlanID element under CV_CONTENT.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	///激活录像计划请求
	/// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
	public class MsgActiveCameraPlanInfoReqEntity
	{
	    [XmlElement(ElementName = "PlanID")]
        public string PlanId { get; set; }
	}
}
