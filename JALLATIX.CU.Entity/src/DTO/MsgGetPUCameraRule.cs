/*
 * Request and response for fetching a front-end camera's analysis rules. The request sends one
 * CameraID. The response returns a result code and common parameters, with one optional element
 * for each kind of rule. Both types share the CV_CONTENT root, so the root name alone does not
 * tell them apart, and the caller must choose the type to deserialize into.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetPUCameraRuleReqEntity
    {
        /// <summary>
        /// 前端设备编码（必选）
        /// </summary>
        [XmlElement("CameraID")]
        public string CameraID { get; set; }
    }

        /// <summary>
        /// Rule elements absent from the XML stay null after deserialization, so check each one
        /// before use.
        /// </summary>
        [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetPUCameraRuleRspEntity
    {
        /// <summary>
        /// 处理结果，结果码，参考IVSError.h文件, 如果RESULT_CODE为 0， 代表没有规则存在，需要下发（必选）
        /// </summary>
        [XmlElement("RESULT_CODE")]
        public string ResultCode { get; set; }

        /// <summary>
        /// 公共规则参数
        /// </summary>
        [XmlElement("CommonParam")]
        public PuCommonParamEntity CommonParam { get; set; }

        /// <summary>
        /// 绊线规则
        /// </summary>
        [XmlElement("TripwireRule")]
        public PuTripwireRuleEntity TripwireRule { get; set; }

        /// <summary>
        /// 物品取走规则
        /// </summary>
        [XmlElement("ObjectRemovalRule")]
        public PuObjectRemovalRuleEntity ObjectRemovalRule { get; set; }

        /// <summary>
        /// 周界入侵规则
        /// </summary>
        [XmlElement("PerimeterInbreakRule")]
        public PuPerimeterInbreakRuleEntity PerimeterInbreakRule { get; set; }

        /// <summary>
        /// 物品遗留规则 遗留物品
        /// </summary>
        [XmlElement("StaticObjectRule")]
        public PuStaticObjectRuleEntity StaticObjectRule { get; set; }

        /// <summary>
        /// 非法长时停留规则
        /// </summary>
        [XmlElement("LoiteringRule")]
        public PuLoiteringRuleEntity LoiteringRule { get; set; }
    }
}
