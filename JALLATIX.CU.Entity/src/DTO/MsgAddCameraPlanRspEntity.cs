using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 添加录像计划返回
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgAddCameraPlanRspEntity
    {
        /// <summary>
        /// 添加结果
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }

        /// <summary>
        /// 录像计划ID
        /// </summary>
        [XmlElement(ElementName = "PlanID")]
        public string PlanId { get; set; }
    }
}
