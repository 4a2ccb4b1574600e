/*
 * Three-step setting, Low, Mid and High, written to XML as "0", "1" and "2".
 */
namespace JALLATIX.CU.Entity.Enums
{
    public enum AdvanceParamValueType
    {
        [System.Xml.Serialization.XmlEnum("0")]
        Low = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        Mid = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        High = 2,
    }
}
