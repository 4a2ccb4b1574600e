/*
 * Maps a device's ABILITIES XML element onto one object with a property for each child element,
 * filled in by XmlSerializer. Eighteen properties are DeviceAblitiesType values for single
 * features such as OSD, PTZ, lights, wipers, scanning, zoom, watermark, recording, audio and
 * masking. Five properties hold nested entities (intelligent mode, presets, guard points, preset
 * cruise and mode cruise), and each of these maps its own sub-element. A child element that is
 * missing from the input leaves its property at the default value of its type. Callers therefore
 * test each property before they read it.
 */
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Each XmlElement string fixes the tag name on the wire, so a C# property can be renamed
    /// freely. Any change to a string, including spellings such as IS_SUPORT_SHIELD or MOOD_CRUISE,
    /// changes which incoming element the property maps to. Unlike the other DTOs, this class lacks
    /// [Serializable]. XmlSerializer does not need that attribute, but binary formatters that
    /// require it will reject the type.
    /// </summary>
    [XmlRoot("ABILITIES")]
    public class DeviceAblitiesEntity
    {
        /// <summary>
        /// 是否支持OSD参数设置
        /// </summary>
        [XmlElement("OSD_PARAMETER_SETTINGS")]
        public DeviceAblitiesType IsOSDEnable { get; set; }

        /// <summary>
        /// 无线传输
        /// </summary>
        [XmlElement("WIRELESS")]
        public DeviceAblitiesType Wireless { get; set; }

        /// <summary>
        /// 智能模式
        /// </summary>
        [XmlElement("INTELLIGENT")]
        public IntelligentEntity Intelligent { get; set; }

        /// <summary>
        /// 云台控制
        /// </summary>
        [XmlElement("PTZ_CONTROL")]
        public DeviceAblitiesType IsPTZ_Control { get; set; }

        /// <summary>
        /// 灯光控制
        /// </summary>
        [XmlElement("LIGHT")]
        public DeviceAblitiesType IsLightEnabled { get; set; }

        /// <summary>
        /// 雨刷控制
        /// </summary>
        [XmlElement("WIPERS")]
        public DeviceAblitiesType IsWiperEnabled { get; set; }

        /// <summary>
        /// 二维定位-水平扫描控制
        /// </summary>
        [XmlElement("PTZ_HORIZONTAL_SCAN")]
        public DeviceAblitiesType IsHorizontalScanEnabled { get; set; }

        /// <summary>
        /// 二维定位-垂直扫描控制
        /// </summary>
        [XmlElement("PTZ_VERTICAL_SCAN")]
        public DeviceAblitiesType IsVerticalScanEnabled { get; set; }
        /// <summary>
        /// 镜头变倍控制
        /// </summary>
        [XmlElement("PTZ_LENS_ZOOM")]
        public DeviceAblitiesType IsPtzLensZoomEnabled { get; set; }
        /// <summary>
        /// 三维定位
        /// </summary>
        [XmlElement("INTELLIGENT_POSITIONING_3D")]
        public DeviceAblitiesType IsPositioning_3D { get; set; }

        /// <summary>
        /// 可见光预置位
        /// </summary>
        [XmlElement("PRESET")]
        public PresetEntity PresetAbility { get; set; }

        /// <summary>
        /// 可见光防护点
        /// </summary>
        [XmlElement("GUARDBITS")]
        public GuardbitsEntity GuardbitsAbility { get; set; }

        /// <summary>
        /// 预置位巡航
        /// </summary>
        [XmlElement("PRESET_CRUISE")]
        public PresetCruiseAbilityEntity PresetcruiseAbility { get; set; }

        /// <summary>
        /// 模式巡航
        /// </summary>
        [XmlElement("MOOD_CRUISE")]
        public ModeCruiseAbilityEntity MoodcruiseAbility { get; set; }

        /// <summary>
        /// 视频水印
        /// </summary>
        [XmlElement("WATERMARK")]
        public DeviceAblitiesType CanWatermark { get; set; }

        /// <summary>
        /// 录像计划
        /// </summary>
        [XmlElement("FRONTEND_PLANNING_RECORD")]
        public DeviceAblitiesType IsSupportPuRecordPlan { get; set; }

        /// <summary>
        /// 设备广播
        /// </summary>
        [XmlElement("VOICE_BROADCAST")]
        public DeviceAblitiesType IsSupportBroadcast { get; set; }

        /// <summary>
        /// 设备对讲
        /// </summary>
        [XmlElement("VOICE_INTERCOM")]
        public DeviceAblitiesType IsSupportIntercom { get; set; }

        /// <summary>
        /// 抓拍
        /// </summary>
        [XmlElement("FRONTEND_CAPTURE")]
        public DeviceAblitiesType IsSupportCapture { get; set; }

        /// <summary>
        /// 加密录像
        /// </summary>
        [XmlElement("VIDEO_ENCRYPTION")]
        public DeviceAblitiesType IsSupportEncryption { get; set; }

        /// <summary>
        /// 视频遮挡
        /// </summary>
        [XmlElement("IS_SUPORT_SHIELD")]
        public DeviceAblitiesType IsSupportShield { get; set; }

        /// <summary>
        /// 动体检测
        /// </summary>
        [XmlElement("IS_SUPORT_MOTION")]
        public DeviceAblitiesType IsSupportMotion { get; set; }

        /// <summary>
        /// 隐私遮挡
        /// </summary>
        [XmlElement("IS_SUPORT_PRIVACY")]
        public DeviceAblitiesType IsSupportPrivacy { get; set; }
    }
}
