/*
 * Carries the ID of the recording plan to delete, as a PlanID element under CV_CONTENT.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	///删除录像计划查询
	/// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
	public class MsgDelCameraPlanInfoReqEntity
	{
	    [XmlElement(ElementName = "PlanID")]
        public string PlanId { get; set; }
	}
}
