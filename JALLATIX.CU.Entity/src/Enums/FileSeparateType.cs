using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 备份文件分割类型
    /// </summary>
   public enum FileSeparateType
   {

       /// <summary>
       /// 按时间分割文件
       /// </summary>
       [XmlEnum("1")]
       Time=1,
       /// <summary>
       /// 按容量分割文件
       /// </summary>
       [XmlEnum("2")]
       Capacity=2
   }
}
