/*
 * Describes an NVR device read from and written to XML under the root element NVRInfo. NVREntity
 * derives from DeviceEntityBase and routes the base Code and Name properties to NVRCode and
 * NVRName, so each pair shares one stored value. Code and Name are XmlIgnore, so XML holds each
 * value only once. The online state is nullable and is only written when it has a value.
 * EncodeTypeInfo maps an ENCODE_TYPE element with a VALUE attribute and repeated TYPE children.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// NVR设备实体
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "NVRInfo")]
    public class NVREntity : DeviceEntityBase
    {
        /// <summary>
        /// 域码
        /// </summary>
        [XmlElement(ElementName = "DomainCode")]
        public string DomainCode { get; set; }

        /// <summary>
        /// NVR国标编码
        /// </summary>
        [XmlElement(ElementName = "NVRCode")]
        public string NVRCode { get; set; }

        /// <summary>
        /// NVR工程名
        /// </summary>
        [XmlElement(ElementName = "NVRName")]
        public string NVRName { get; set; }

        /// <summary>
        /// NVR类别。
        /// </summary>
        [XmlElement(ElementName = "NVRType")]
        public NVRType NVRType { get; set; }

        /// <summary>
        /// 编码器节点类型
        /// </summary>
        [XmlElement(ElementName = "NodeType")]
        public int NodeType { get; set; }

        /// <summary>
        /// NVR型号
        /// </summary>
        [XmlElement(ElementName = "NVRModel")]
        public string NVRModel { get; set; }

        /// <summary>
        /// NVR厂商
        /// </summary>
        [XmlElement(ElementName = "NVRVendor")]
        public string NVRVendor { get; set; }

        /// <summary>
        /// NVR的IP地址：NVR的IP地址
        /// </summary>
        [XmlElement(ElementName = "NVRIp")]
        public string NVRIp { get; set; }

        /// <summary>
        /// 下级父域标识
        /// </summary>
        [XmlElement(ElementName = "ParentCode")]
        public override string ParentCode { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        [XmlElement(ElementName = "ProductType")]
        public string ProductType { get; set; }

        /// <summary>
        /// NVR的在线状态
        /// </summary>
        [XmlElement(ElementName = "NVROnline")]
        public OnlineStatueType? NVROnline { get; set; }

        /// <summary>
        /// XmlSerializer calls a ShouldSerialize method named after a property to decide whether to
        /// write it. When NVROnline is null, no NVROnline element is output; once it has a value,
        /// the element is written.
        /// </summary>
        public bool ShouldSerializeNVROnline()
        {
            return NVROnline.HasValue;
        }

        /// <summary>
        /// Reading Code returns NVRCode and assigning Code overwrites NVRCode. XmlIgnore keeps the
        /// same value from being written again as a Code element.
        /// </summary>
        [XmlIgnore]
        public override string Code { get { return this.NVRCode; } set { this.NVRCode = value; } }
        /// <summary>
        /// The same mapping for Name: it reads and writes NVRName, and only NVRName appears in XML.
        /// </summary>
        [XmlIgnore]
        public override string Name { get { return this.NVRName; } set { this.NVRName = value; } }
    }

    /// <summary>
    /// NVR编码器类型配置信息
    /// </summary>
    [Serializable]
    [XmlRoot("ENCODE_TYPE")]
    public class EncodeTypeInfo
    {
        /// <summary>
        /// 编码器类型
        /// </summary>
        [XmlAttribute("VALUE")]
        public string EncodeType { get; set; }

        /// <summary>
        /// 前端编码器所属类型列表
        /// </summary>
        [XmlElement("TYPE")]
        public List<CommonType> TypeNameList { get; set; }
    }
}
