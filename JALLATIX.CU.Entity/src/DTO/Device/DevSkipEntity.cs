/*
 * Models a device migration between NVRs as XML. The request, under a ClusterBody root, names a
 * cluster and a TaskList of Task elements, each moving one device from its original NVR to a
 * target NVR. The reply, under a Content root, returns a TaskList of Task elements giving a device
 * code, an NVR code and a result per device. Nothing here pairs a reply task with its request task
 * except the DevCode both carry.
 */
using ICSharpCode.Core;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Device
{
    /// <summary>
    /// 设备业务迁移
    /// 说明：
    /// 用途：List中包含部署域Code，Name，返回的content ，description，result需要设置.
    /// </summary>
    [Serializable]
    [XmlRoot("ClusterBody")]
    public class DevMigrateEntity : EntityBase
    {
        
        string m_ClusterCode;
        /// <summary>
        /// XmlArray with XmlArrayItem wraps the items in one TaskList element with a Task child per
        /// entry. A null list writes no TaskList, while an empty one writes an empty TaskList.
        /// </summary>
        List<ShiftDevEntity> m_ShiftDevInfoList;


        /// <summary>
        /// 集群Code
        /// </summary>
        [XmlElement(ElementName = "ClusterCode")]
        public virtual string ClusterCode
        {
            get { return m_ClusterCode; }
            set { m_ClusterCode = value; }
        }

        /// <summary>
        /// 设备信息
        /// </summary>
        [XmlArrayItem("Task")]
        [XmlArray("TaskList")]
        public virtual List<ShiftDevEntity> ShiftDevInfoList
        {
            get { return m_ShiftDevInfoList; }
            set { m_ShiftDevInfoList = value; }
        }
    }

    /// <summary>
    /// 设备业务迁移响应
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class DevMigrateRspEntity : EntityBase
    {
        
        /// <summary>
        /// Uses the same TaskList and Task names as the request, so the two are told apart only by
        /// their root element and by the fields inside each Task.
        /// </summary>
        List<DevRspEntity> m_DevRspEntityList;


        /// <summary>
        /// 设备响应列表
        /// </summary>
        [XmlArray("TaskList")]
        [XmlArrayItem("Task")]
        public virtual List<DevRspEntity> DevRspEntityList
        {
            get { return m_DevRspEntityList; }
            set { m_DevRspEntityList = value; }
        }
    }

    /// <summary>
    /// 设备迁移响应
    /// </summary>
    [Serializable]
    [XmlRoot("Task")]
    public class DevRspEntity
    {
        private string m_DevCode;
        private string m_NvrCode;
        /// <summary>
        /// Kept as an uninterpreted string; no success or failure values are defined here.
        /// </summary>
        private string m_Result;

        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement(ElementName = "DevCode")]
        public virtual string DevCode
        {
            get { return m_DevCode; }
            set { m_DevCode = value; }
        }

        /// <summary>
        /// 目的NVR编码
        /// </summary>
        [XmlElement(ElementName = "NvrCode")]
        public virtual string NvrCode
        {
            get { return m_NvrCode; }
            set { m_NvrCode = value; }
        }

        /// <summary>
        /// 处理结果
        /// </summary>
        [XmlElement(ElementName = "Result")]
        public virtual string Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }

    /// <summary>
    ///  设备业务迁移
    /// </summary>
    [Serializable]
    [XmlRoot("Task")]
    public class ShiftDevEntity
    {
        /// <summary>
        /// Shares the Task root name with DevRspEntity. Inside the lists the XmlArrayItem name
        /// applies, so the Task element name alone does not show which type a Task holds.
        /// </summary>
        private string m_DevCode;
        private string m_OriginalNvrCode;
        private string m_TargetNvrCode;

        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement(ElementName = "DevCode")]
        public virtual string DevCode
        {
            get { return m_DevCode; }
            set { m_DevCode = value; }
        }

        /// <summary>
        /// 原NVR编码
        /// </summary>
        [XmlElement(ElementName = "OriginalNvrCode")]
        public virtual string OriginalNvrCode
        {
            get { return m_OriginalNvrCode; }
            set { m_OriginalNvrCode = value; }
        }

        /// <summary>
        /// 目的NVR编码
        /// </summary>
        [XmlElement(ElementName = "TargetNvrCode")]
        public virtual string TargetNvrCode
        {
            get { return m_TargetNvrCode; }
            set { m_TargetNvrCode = value; }
        }
    }
}
