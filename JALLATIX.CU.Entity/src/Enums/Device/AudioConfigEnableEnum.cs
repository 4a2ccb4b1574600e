/*
 * On/off switch; XML text matches names; default value is ON (0).
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums.Device
{
    public enum AudioConfigEnableEnum
    {
        [XmlEnum("ON")]
        ON,

        [XmlEnum("OFF")]
        OFF
    }
}
