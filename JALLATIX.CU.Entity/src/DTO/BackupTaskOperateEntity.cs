/*
 * Carries a manual backup request as XML with root Content, naming the camera and the task.
 * OperateType is skipped by XmlSerializer, so it is never written out or read back and must be set
 * in code after deserializing.
 */
using System;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    [Serializable]
    public class BackupTaskOperateEntity
    {
        /// <summary>
        /// 手动备份的摄像头编码
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get;
            set;
        }

        /// <summary>
        /// 手动备份的任务主键
        /// </summary>
        [XmlElement(ElementName = "TaskID")]
        public string TaskID
        {
            get;
            set;
        }
        #region 手动备份
        /// <summary>
        /// 控制命令
        /// </summary>
        [XmlIgnore()]
        public OperateType OperateType
        {
            get;
            set;
        }
        #endregion
    }
}
