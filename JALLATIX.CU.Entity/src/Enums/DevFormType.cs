using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备类型枚举，该枚举将被移除，实际的设备类型是由"TypeMask"字段多位控制。
    /// </summary>
    public enum DevFormType
    {
        /// <summary>
        /// 全部
        /// </summary>
        [XmlEnum("")]
        None = 0,
        /// <summary>
        /// None writes the empty code. All has no XmlEnum, so it is written by name. IPC, DVS, DVR
        /// and eNVR use their own names as codes, and eNVR keeps the lower-case e. Every member
        /// from VCN3000 (6) to PCUA (28) is marked XmlIgnore, which leaves it out of the XML enum
        /// mapping. These values are used only inside the client, and a member added after PCUA
        /// needs the same choice.
        /// </summary>
        All = 1,

        /// <summary>
        /// IPC级联
        /// </summary>
        [XmlEnum("IPC")]
        IPC = 2,

        /// <summary>
        /// DVS 级联
        /// </summary>
        [XmlEnum("DVS")]
        DVS = 3,

        /// <summary>
        /// DVR 级联
        /// </summary>
        [XmlEnum("DVR")]
        DVR = 4,

        /// <summary>
        /// 网络录像机 级联
        /// </summary>
        [XmlEnum("eNVR")]
        eNVR = 5,


        /// <summary>
        /// VCN3000形态 级联
        /// </summary>
        [XmlIgnore]
        VCN3000 = 6,

        /// <summary>
        /// VCN3020形态 级联
        /// </summary>
        [XmlIgnore]
        VCN3020 = 7,

        /// <summary>
        /// VCN3010形态 级联
        /// </summary>
        [XmlIgnore]
        VCN3010 = 8,

        /// <summary>
        /// V1300形态 级联
        /// </summary>
        [XmlIgnore]
        V1300 = 9,

        /// <summary>
        /// V1300-N形态 级联
        /// </summary>
        [XmlIgnore]
        V1300N = 10,

        /// <summary>
        /// V1300-N2.1形态 级联
        /// </summary>
        [XmlIgnore]
        V1300N21 = 11,

        /// <summary>
        /// V1300-S2.1形态 级联
        /// </summary>
        [XmlIgnore]
        V1300S21 = 12,

        /// <summary>
        /// V1300-X2.1形态 级联
        /// </summary>
        [XmlIgnore]
        V1300X21 = 13,

        /// <summary>
        /// V1300-N形态 级联
        /// </summary>
        [XmlIgnore]
        V1300N31 = 14,

        /// <summary>
        /// VCN500-BT形态 级联
        /// </summary>
        [XmlIgnore]
        VCN500 = 15,

        /// <summary>
        /// VCN510_8形态 级联
        /// </summary>
        [XmlIgnore]
        VCN510_8 = 16,

        /// <summary>
        /// VCN510_16形态 级联
        /// </summary>
        [XmlIgnore]
        VCN510_16 = 17,

        /// <summary>
        /// VCN510_8形态 级联
        /// </summary>
        [XmlIgnore]
        VCN510_8P = 18,

        /// <summary>
        /// V510_16形态 级联
        /// </summary>
        [XmlIgnore]
        VCN510_16P = 19,

        /// <summary>
        /// VCN510_16形态 级联
        /// </summary>
        [XmlIgnore]
        VCN510_16DP = 20,

        /// <summary>
        /// VCN520形态 级联
        /// </summary>
        [XmlIgnore]
        VCN520 = 21,

        /// <summary>
        /// VCN540形态 级联
        /// </summary>
        [XmlIgnore]
        VCN540 = 22,

        /// <summary>
        /// NVR6128形态 级联
        /// </summary>
        [XmlIgnore]
        NVR6128 = 23,

        /// <summary>
        /// IVS形态 级联
        /// </summary>
        [XmlIgnore]
        IVS = 24,

        /// <summary>
        /// 软CVN形态 级联
        /// </summary>
        [XmlIgnore]
        VCNSoft = 25,

        /// <summary>
        /// 软CVN形态 级联
        /// </summary>
        [XmlIgnore]
        SoftVCN = 26,

        /// <summary>
        /// VAU-A形态 级联
        /// </summary>
        [XmlIgnore]
        VAUA = 27,

        /// <summary>
        /// PCU-A形态 级联
        /// </summary>
        [XmlIgnore]
        PCUA = 28,

        /// <summary>
        /// 球机（查询时不按设备类型过滤）
        /// </summary>
        [XmlIgnore]
        BALL = 29,

        /// <summary>
        /// 存储设备（查询时不按设备类型过滤）
        /// </summary>
        [XmlIgnore]
        STORAGE = 30

    }
}
