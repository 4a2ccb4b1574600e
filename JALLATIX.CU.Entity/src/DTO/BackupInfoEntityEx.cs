using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 批量设置摄像机备份参数（支持跨域），外层 Content 由调用方加：BackupInfoEntity 的备份参数加上
    /// 要设置的摄像机列表
    /// </summary>
    [XmlRoot("BackupInfoEx"), Serializable]
    public class BackupInfoEntityEx : BackupInfoEntity
    {
        public BackupInfoEntityEx()
        {
            CameraCodeList = new List<string>();
        }

        /// <summary>
        /// 摄像机编码列表
        /// </summary>
        [XmlArray("CameraList"), XmlArrayItem("CameraCode")]
        public List<string> CameraCodeList { get; set; }
    }
}
