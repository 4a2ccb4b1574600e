/*
 * Wraps an ExtParamList element that holds a ParamSize value and repeated ParamInfo entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    public class ExtParamInfoPadEntity
    {
        [XmlElement("ExtParamList")]
        public ExtParamListEntity ExtParamList { get; set; }
    }

    [Serializable]
    [XmlRoot("ExtParamList")]
    public class ExtParamListEntity
    {
        [XmlElement("ParamSize")]
        public int ParamSize { get; set; }

        /// <summary>
        /// XmlElement on a list adds no wrapper element, so each entry is a sibling ParamInfo
        /// element directly inside ExtParamList.
        /// </summary>
        [XmlElement("ParamInfo")]
        public List<ParamInfoEntity> ParamInfo { get; set; }
    }
}
