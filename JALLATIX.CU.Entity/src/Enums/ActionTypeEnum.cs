/*
 * Action types, each written to XML as the text of its own number from 0 to 15, so the XML text
 * and an int cast agree.
 */
namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// Values are explicit, so reordering members changes neither the numbers nor the XML text.
    /// Only editing a value or its XmlEnum text alters the mapping.
    /// </summary>
    public enum ActionTypeEnum
    {
        [System.Xml.Serialization.XmlEnum("0")]
        NO_USE = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        LKG_USER_INTER = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        LKG_RECORD_VIDEO = 2,
        [System.Xml.Serialization.XmlEnum("3")]
        LKG_FRONT_RECORD_VIDEO = 3,
        [System.Xml.Serialization.XmlEnum("4")]
        LKG_CAPTURE = 4,
        [System.Xml.Serialization.XmlEnum("5")]
        LKG_PRESET = 5,
        [System.Xml.Serialization.XmlEnum("6")]
        LKG_ON_OFF_OUTPUT = 6,
        [System.Xml.Serialization.XmlEnum("7")]
        LKG_LIVE_VIDEO = 7,
        [System.Xml.Serialization.XmlEnum("8")]
        LKG_LIVE_TO_WALL = 8,
        [System.Xml.Serialization.XmlEnum("9")]
        LKG_EMAIL = 9,
        [System.Xml.Serialization.XmlEnum("10")]
        LKG_SHORT_MSG = 10,
        [System.Xml.Serialization.XmlEnum("11")]
        LKG_MULTIMEIA_MSG = 11,
        [System.Xml.Serialization.XmlEnum("12")]
        LKG_BAK_RECORD_VIDEO = 12,
        /// <summary>
        /// DELETE follows the same pattern, value 13 and text "13", though it lacks the LKG_
        /// prefix.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("13")]
        DELETE = 13,
        [System.Xml.Serialization.XmlEnum("14")]
        LKG_STOP_RECORD_VIDEO = 14,
        [System.Xml.Serialization.XmlEnum("15")]
        LKG_OMU_REPORT = 15
    }
}
