/*
 * Describes the BA_Rule_LIST request element: an optional complex rule, the camera scene, a
 * resolution, ignore areas, the list of rule infos and an advanced parameter block carried as
 * CDATA. XmlSerializer reads and writes it through the attributes below, and RuleGroupEntity nests
 * it under the same element name.
 */
using JALLATIX.CU.Entity.DTO.Intelligent.Rule;
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /*
     * # Note:此类的名称一经确定不能随意更改，因为以BA_Rule_LIST为字符串定义了该类为数据请求的实体名称
     * # 所以不能随意改变其名称，否则无法与服务端进行通信
     */
    [Serializable]
    [XmlRoot("BA_Rule_LIST")]
    public class BaRuleListEntity
    {
        public BaRuleListEntity()
        {
            // Both lists start empty rather than null, so callers can add areas and rules straight
            // after construction.
            this.IgnoreArea = new List<AreaEntity>();
            this.RuleInfoList = new List<RuleInfoEntity>();
        }

        [XmlIgnore]
        public bool IsComplexRule { get; set; }

        /// <summary>
        /// Serialized form of IsComplexRule: true is written as 1 and false as 0; on reading only 1
        /// yields true, so 0, 2 or -1 all become false.
        /// </summary>
        [XmlElement(ElementName = ("IsComplexRule"))]
        public int IsComplexRuleInt
        {
            get { return IsComplexRule ? 1 : 0; }
            set { IsComplexRule = (value == 1); }
        }

        [XmlElement(ElementName = ("ComplexRule"))]
        public ComplexRuleEntity ComplexRule { get; set; }

        /// <summary>
        /// 场景类型
        /// </summary>
        [XmlElement(ElementName = ("CameralScene"))]
        public CameraSceneType CameraScene { get; set; }

        [XmlElement(ElementName = ("RuleSize"))]
        public uint RuleSize { get; set; }

        [XmlElement(ElementName = ("IgnoreArea"))]
        public List<AreaEntity> IgnoreArea { get; set; }

        [XmlElement(ElementName = ("Resolution"))]
        public MediaResolution Resolution { get; set; }

        [XmlElement(ElementName = ("RuleInfo"))]
        public List<RuleInfoEntity> RuleInfoList { get; set; }

        [XmlElement(ElementName = ("AdvancedParam"), Type = typeof(CDATA))]
        public CDATA AdvancedParam { get; set; }
    }
}
