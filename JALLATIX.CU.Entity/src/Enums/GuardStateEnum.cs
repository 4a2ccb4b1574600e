using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// Arming state; the XML code is the upper-case member name.
    /// </summary>
    public enum GuardStateEnum
    {
      /// <summary>
      /// GUARD 布防
      /// </summary>
        [XmlEnum("GUARD")]
        GUARD=0,
          /// <summary>
      /// UNGUARD 撤防
      /// </summary>
        [XmlEnum("UNGUARD")]
        UNGUARD=1
    }
}
