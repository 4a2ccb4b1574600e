using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 录像文件是否加密（0未加密 1加密）
    /// </summary>
    public enum RecordDownloadEncryptType
    {
        [XmlEnum("0")]
        UnEncrypt = 0,
        [XmlEnum("1")]
        Encrypt = 1
    }
}
