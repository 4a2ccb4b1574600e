using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 智能分析能力
    /// </summary>
    [Serializable()]
    [XmlRoot("INTELLIGENT")]
    public class IntelligentEntity
    {
        /// <summary>
        /// 是否支持智能分析
        /// </summary>
        [XmlText()]
        public DeviceAblitiesType IsIntelligent
        {
            // XmlText puts the support flag as the element text, while the remaining properties go
            // into attributes.
            get;
            set;
        }

        /// <summary>
        /// 智能分析能力，送给平台，不需要处理。
        /// </summary>
        [XmlAttribute("Abilities")]
        public string AbilitiesValue { get; set; }

    }

    /// <summary>
    /// 是否支持预置位
    /// </summary>
    [Serializable]
    [XmlRoot("PRESET")]
    public class PresetEntity
    {
        /// <summary>
        /// 是否支持
        /// </summary>
        [XmlText]
        public DeviceAblitiesType IsPreset { get; set; }

        /// <summary>
        /// 最大预置位支持个数
        /// </summary>
        [XmlAttribute("MaxRegion")]
        public int MaxRegion { get; set; }
    }

    /// <summary>
    /// 守望功能
    /// </summary>
    [Serializable]
    [XmlRoot("GUARDBITS")]
    public class GuardbitsEntity
    {
        /// <summary>
        /// 是否支持
        /// </summary>
        [XmlText]
        public DeviceAblitiesType IsGuardbits { get; set; }

        /// <summary>
        /// 守望时长上限
        /// </summary>
        [XmlAttribute("MaxTime")]
        public int MaxTime { get; set; }

        /// <summary>
        /// 守望时长下限
        /// </summary>
        [XmlAttribute("MinTime")]
        public int MinTime { get; set; }
    }

    /// <summary>
    /// 预置位巡航
    /// </summary>
    [Serializable]
    [XmlRoot("PRESET_CRUISE")]
    public class PresetCruiseAbilityEntity
    {
        /// <summary>
        /// 是否支持预置位巡航
        /// </summary>
        [XmlText]
        public DeviceAblitiesType IsPreset_Cruise { get; set; }

        /// <summary>
        /// 最大巡航轨迹
        /// </summary>
        [XmlAttribute("MaxRegion")]
        public int MaxRegion { get; set; }

        /// <summary>
        /// 预置位数量
        /// </summary>
        [XmlAttribute("MaxPreset")]
        public int MaxPreset { get; set; }

        /// <summary>
        /// 巡航停留时间最大值
        /// </summary>
        [XmlAttribute("MaxTime")]
        public int MaxTime { get; set; }

        /// <summary>
        /// 巡航停留时间最小值
        /// </summary>
        [XmlAttribute("MinTime")]
        public int MinTime { get; set; }
    }

    /// <summary>
    /// 模式巡航
    /// </summary>
    [Serializable]
    [XmlRoot("MOOD_CRUISE")]
    public class ModeCruiseAbilityEntity
    {
        /// <summary>
        /// 是否支持模式巡航
        /// </summary>
        [XmlText]
        public DeviceAblitiesType IsMood_Cruise { get; set; }

        /// <summary>
        /// 最大巡航数
        /// </summary>
        [XmlAttribute("MaxRegion")]
        public int MaxRegion { get; set; }

        /// <summary>
        /// 巡航停留时间最大值
        /// </summary>
        [XmlAttribute("MaxTime")]
        public int MaxTime { get; set; }
    }
}
