/*
 * Save-image state; the XML text "0" or "1" equals the int value.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public enum IsSaveImageEnum
    {
        [System.Xml.Serialization.XmlEnum("0")]
        IsSaveImageUnChecked = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        IsSaveImageChecked = 1
    }
}
