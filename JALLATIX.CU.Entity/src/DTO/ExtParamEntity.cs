/*
 * Plain data holders for XML serialization: ExtParamEntity carries an integer size and one nested
 * ParamInfoEntity, each written as a named child element, and ParamInfoEntity holds a name and
 * value string pair.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    public class ExtParamEntity
    {
        /// <summary>
        /// Stored exactly as given; nothing here checks it against ParamInfo.
        /// </summary>
        private int paramSize;

        [XmlElement(ElementName = "ParamSize")]
        public int ParamSize
        {
            get { return paramSize; }
            set { paramSize = value; }
        }

        private ParamInfoEntity paramInfo;

        [XmlElement(ElementName = "ParamInfo")]
        public ParamInfoEntity ParamInfo
        {
            get { return paramInfo; }
            set { paramInfo = value; }
        }
     
    }

    /// <summary>
    /// The root name matches the element name ExtParamEntity uses for this property, so the pair is
    /// written under ParamInfo whether it is serialized alone or nested.
    /// </summary>
    [XmlRoot("ParamInfo")]
    public class ParamInfoEntity 
    {
        private string paramName;
        [XmlElement(ElementName = "ParamName")]
        public string ParamName
        {
            get { return paramName; }
            set { paramName = value; }
        }

        private string paramValue;
        [XmlElement(ElementName = "ParamValue")]
        public string ParamValue
        {
            get { return paramValue; }
            set { paramValue = value; }
        }
    }
}
