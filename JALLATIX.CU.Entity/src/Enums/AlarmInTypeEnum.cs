using System.Xml;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备类型主类型
    /// </summary>
    public enum AlarmInTypeEnum
    {
        /// <summary>
        /// 前置报警设备
        /// </summary>
        [System.Xml.Serialization.XmlEnum("00")]
        FRONT_MAMIN_DEVICE = 0,
        /// <summary>
        /// 摄像机
        /// </summary>
        [System.Xml.Serialization.XmlEnum("01")]
        SHOT_DEVICE = 1,
        /// <summary>
        /// 报警输入
        /// </summary>
        [System.Xml.Serialization.XmlEnum("02")]
        ALARM_INPUT_DEVICE = 2,
        /// <summary>
        /// 报警输出
        /// </summary>
        [System.Xml.Serialization.XmlEnum("03")]
        ALARM_OUTPUT_DEVICE = 3,
        /// <summary>
        /// 音频输入
        /// </summary>
        [System.Xml.Serialization.XmlEnum("04")]
        AUDIO_INPUT_DEVICE = 4,
        /// <summary>
        /// 音频输出
        /// </summary>
        [System.Xml.Serialization.XmlEnum("05")]
        AUDIO_OUTPUT_DEVICE = 5,
        /// <summary>
        /// 串口设备
        /// </summary>
        [System.Xml.Serialization.XmlEnum("06")]
        SERIAL_PORT_DEVICE = 6,
        /// <summary>
        /// 外部告警系统
        /// </summary>
        [System.Xml.Serialization.XmlEnum("07")]
        OUT_ALARM_SYSTEM = 7,
        /// <summary>
        /// 外部告警主设备
        /// </summary>
        [System.Xml.Serialization.XmlEnum("08")]
        OUT_ALARM_MAIN_DEVICE = 8,
        /// <summary>
        /// 外部告警子设备 
        /// </summary>
        [System.Xml.Serialization.XmlEnum("09")]
        OUT_ALARM_SUB_DEVICE = 9,
        /// <summary>
        /// MU
        /// </summary>
        [System.Xml.Serialization.XmlEnum("10")]
        MU = 10,
        /// <summary>
        /// VWU
        /// </summary>
        [System.Xml.Serialization.XmlEnum("11")]
        VWU = 11,
        /// <summary>
        /// DCG
        /// </summary>
        [System.Xml.Serialization.XmlEnum("12")]
        DCG = 12,
        /// <summary>
        /// LICENSE
        /// </summary>
        [System.Xml.Serialization.XmlEnum("13")]
        LICENSE = 13,
        /// <summary>
        /// MTU
        /// </summary>
        [System.Xml.Serialization.XmlEnum("14")]
        MTU = 14,
        /// <summary>
        /// PCG
        /// </summary>
        [System.Xml.Serialization.XmlEnum("15")]
        PCG = 15,
        /// <summary>
        /// MAU
        /// </summary>
        [System.Xml.Serialization.XmlEnum("16")]
        MAU = 16,
        /// <summary>
        /// SMU
        /// </summary>
        [System.Xml.Serialization.XmlEnum("17")]
        SMU = 17,
         /// <summary>
        /// SCU
        /// </summary>
        [System.Xml.Serialization.XmlEnum("18")]
        SCU = 18,
        /// <summary>
        /// NVR
        /// </summary>
        [System.Xml.Serialization.XmlEnum("19")]
        NVR = 19,
        /// <summary>
        /// MAU-A
        /// </summary>
        [System.Xml.Serialization.XmlEnum("21")]
        MAU_A = 21,
        /// <summary>
        /// MAU-B
        /// </summary>
        [System.Xml.Serialization.XmlEnum("22")]
        MAU_B = 22,
        /// <summary>
        /// MAU-C
        /// </summary>
        [System.Xml.Serialization.XmlEnum("23")]
        MAU_C = 23,
        /// <summary>
        /// 构造侦码设备（门禁设备）
        /// </summary>
        [System.Xml.Serialization.XmlEnum("24")]
        PORTAL = 24,
        /// <summary>
        /// OMU
        /// </summary>
        [System.Xml.Serialization.XmlEnum("25")]
        OMU = 25,
        /// <summary>
        /// 门禁设备 或卡口系统
        /// </summary>
        [System.Xml.Serialization.XmlEnum("26")]
        OMU_PORTAL = 26,
        /// <summary>
        /// 客户端-综合大于消防报警设备类型定义为27
        /// </summary>
        [System.Xml.Serialization.XmlEnum("27")]
        CU = 27,
        /// <summary>
        /// CMU设备类型
        /// </summary>
        [System.Xml.Serialization.XmlEnum("28")]
        CMU = 28,

        /// <summary>
        /// 防区
        /// </summary>
        [System.Xml.Serialization.XmlEnum("90")]
        ALARM_AREA = 90,
        /// <summary>
        /// 其他
        /// </summary>
        [System.Xml.Serialization.XmlEnum("99")]
        OTHER = 99
    }
}
