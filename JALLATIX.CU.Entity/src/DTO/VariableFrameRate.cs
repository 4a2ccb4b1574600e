using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 变码率配置信息
    /// </summary>
    [System.Serializable]
    [XmlRoot("VARIABLE_FRAME")]
    public class VariableFrameRate
    {
        /// <summary>
        /// 码率值列表
        /// </summary>
        List<CommonType> m_VariableFrameRateList;
        /// <summary>
        /// 码率值列表
        /// </summary>
        [XmlElement("TYPE")]
        public List<CommonType> VariableFrameRateList { get => m_VariableFrameRateList; set => m_VariableFrameRateList = value; }
    }
}
