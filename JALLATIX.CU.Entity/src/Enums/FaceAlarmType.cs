using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{

    /// <summary>
    /// 人脸识别报警类型
    /// </summary>
    public enum FaceAlarmType
    {

        /// <summary>
        /// 警示名单
        /// </summary>
        [XmlEnum("0")]
        Warning = 0,

        /// <summary>
        ///事件名单
        /// </summary>
        [XmlEnum("1")]
        Event =1
    }
}
