using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 备份状态枚举
    /// </summary>
   public enum FinishType
   {
       /// <summary>
       /// 没有完成
       /// </summary>
        [XmlEnum("0")]
       NotFinished=0,
       /// <summary>
       /// 完成
       /// </summary>
        [XmlEnum("1")]
       Finished =1,
       /// <summary>
       /// 失败
       /// </summary>
        [XmlEnum("4")]
       Failed =2
   }
}
