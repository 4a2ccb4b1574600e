/*
 * XML request body, root Content, that pairs a list of Domain entries, each naming cameras and
 * groups in one domain, with one Plan element describing the recording plan to allocate to them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO
{
    [System.Serializable]
    [XmlRoot("Content")]
    public class MsgAllocRecordPlanReqExEntity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MsgAllocRecordPlanReqExEntity()
        {
            // Both members are created up front, so a new request never holds null for them.
            this.DomainList = new List<DomainListEntity>();
            this.PlanInfo = new NewPlanEntity();
        }
        /// <summary>
        /// 域,分组,摄像机列表  BEGIN
        /// </summary>
        [XmlArray("DomainList")]
        [XmlArrayItem("Domain")]
        public List<DomainListEntity> DomainList { get; set; }
        /// <summary>
        /// 计划录像信息  BEGIN
        /// </summary>
        [XmlElement(ElementName = "Plan")]
        public NewPlanEntity PlanInfo { get; set; }
    }
}
