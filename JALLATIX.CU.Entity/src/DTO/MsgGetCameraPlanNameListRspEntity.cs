/*
 * Reply listing analysis plans, read from a CV_CONTENT root. RESULT_CODE stays an unparsed string,
 * and the PlanList wrapper element yields one PlanNameInfoEntity for each PlanInfo child, each
 * giving a plan's cameras, ID, name, flags and rule type.
 */
namespace JALLATIX.CU.Entity.DTO
{

    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;


    /// <summary>
    /// 获取分析方案名称列表应答实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetCameraPlanNameListRspEntity
    {
        private string _resultCode;

        private List<PlanNameInfoEntity> _planNameInfo;

        /// <summary>
        /// 错误码
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }


        /// <summary>
        /// 方案信息
        /// </summary>
        [XmlArrayItem("PlanInfo")]
        [XmlArray("PlanList")]
        public List<PlanNameInfoEntity> PlanNameInfo
        {
            get { return _planNameInfo; }
            set { _planNameInfo = value; }
        }
    }
}
