using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 密码策略
    /// 1:必须包含；0：不要求
    /// </summary>
    [Serializable]
    public class PwdConsist
    {
        [XmlElement("Capital")]
        public virtual string PwdConsistCapital { get; set; }

        [XmlElement("Lowercase")]
        public virtual string PwdConsistLowercase { get; set; }

        [XmlElement("Figure")]
        public virtual string PwdConsistFigure { get; set; }

        [XmlElement("Special")]
        public virtual string PwdConsistSpecial { get; set; }
    }
}
