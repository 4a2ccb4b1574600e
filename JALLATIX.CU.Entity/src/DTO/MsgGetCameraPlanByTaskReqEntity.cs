/*
 * Carries the plan ID whose task and cameras are requested, as PlanID under CV_CONTENT.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 任务计划请求
	/// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
	public class MsgGetCameraPlanByTaskReqEntity
	{
	    [XmlElement(ElementName = "PlanID")]
        public string PlanId { get; set; }
	}
}
