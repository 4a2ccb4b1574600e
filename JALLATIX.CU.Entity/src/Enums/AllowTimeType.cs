using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 允许自动删除：时间类型
    /// </summary>
    public enum AllowTimeType
    {

        /// <summary>
        /// 拒绝自动删除
        /// </summary>
        [XmlEnum("0")]
        Denied = 0,

        /// <summary>
        /// 允许向前删除
        /// </summary>
        [XmlEnum("1")]
        Allowed = 1
          
    }
    
}
