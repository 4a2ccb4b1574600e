/*
 * Wraps the device list of a real-time detail reply: the ModuleList element becomes a list with
 * one RealtimeDeviceInfoEntity per ModuleInfo child.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 设备列表
    /// </summary>
    [Serializable]
    public class OMUQueryRealtimeReportDetailInfoEntity
    {
        #region 参数
        /// <summary>
        /// 业务处理模块列表
        /// </summary>
        private System.Collections.Generic.List<RealtimeDeviceInfoEntity> m_RealtimeDeviceInfoList;
        #endregion

        [XmlArray("ModuleList"), XmlArrayItem("ModuleInfo")]
        public System.Collections.Generic.List<RealtimeDeviceInfoEntity> RealtimeDeviceInfoList
        {
            // Stays null when ModuleList is absent, while an empty ModuleList gives an empty list.
            get { return m_RealtimeDeviceInfoList; }
            set { m_RealtimeDeviceInfoList = value; }
        }
    }
}
