/*
 * Flash switch: Close is 0, the default, and Open is 1, matching their XML text.
 */
using JALLATIX.EIVS.CoreService.Utils;
using System.Xml;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    public enum AlarmInfoFlashType
    {
        [System.Xml.Serialization.XmlEnum("0")]
        Close = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        Open = 1
    }
}
