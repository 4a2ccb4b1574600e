/*
 * Describes backup plans as XML with root Content. One type ties a plan to a camera code, and
 * another ties a plan to an NVR code and a list of NVR codes. Both plan types share the root name,
 * so the serializer the caller picks decides which type is read, not the document root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    [Serializable]
    public class BackupPlanEntity
    {
        /// <summary>
        /// 摄像头编码
        /// </summary>
        [XmlElement("CameraCode")]
        public virtual string CameraCode
        {
            get;
            set;
        }

        /// <summary>
        /// 备份计划信息
        /// </summary>
        [XmlElement("PlanInfo")]
        public virtual BackupPlanInfoEntity PlanInfo
        {
            get;
            set;
        }
    }

    [XmlRoot("Content")]
    [Serializable]
    public class NvrBackupPlanEntity
    {
        /// <summary>
        /// 网络录像机编码
        /// </summary>
        [XmlElement("NVRCode")]
        public virtual string NVRCode
        {
            get;
            set;
        }

        /// <summary>
        /// 设置的网络录像机列表
        /// </summary>
        [XmlElement("OriNVRList")]
        public virtual NvrListEntity OriNVRList
        {
            get;
            set;
        }

        /// <summary>
        /// 备份计划信息
        /// </summary>
        [XmlElement("PlanInfo")]
        public virtual BackupPlanInfoEntity PlanInfo
        {
            get;
            set;
        }
    }

    [XmlRoot("OriNVRList")]
    [Serializable]
    public class NvrListEntity
    {
        /// <summary>
        /// With no wrapping array attribute, each code is written as its own repeated NVRCode
        /// element directly inside OriNVRList.
        /// </summary>
        [XmlElement("NVRCode")]
        public virtual List<string> NVRCode { get; set; }
    }
}
