using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Device
{
    /// <summary>
    /// 日志实体
    /// </summary>
    [Serializable]
    [XmlRoot("LogInfo")]
    public class DeviceLogInfo : EntityBase
    {
        /// <summary>
        /// 显示在列表控件的内容
        /// </summary>
        [XmlText]
        public string LogDisplayValue { get; set; }
    }
}
