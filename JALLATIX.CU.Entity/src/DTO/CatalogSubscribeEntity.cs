/*
 * Carries a catalog subscription request or cancellation as XML under a CatalogSubscribeInfo root.
 * It holds the initiator, the transfer direction, a time window and a cancel flag. Each value sits
 * in a private field behind a plain property, with no checks or conversions.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 说明：
    /// 用途：订阅请求结果.
    /// </summary>
    [Serializable]
    [XmlRoot("CatalogSubscribeInfo")]
    public class CatalogSubscribeEntity : EntityBase
    {
        private string m_LocalDevCode;
        private DirectEnum m_Direct;
        /// <summary>
        /// Both window bounds stay as raw strings; nothing here parses them or checks that the
        /// start comes before the end, so their format is set by whoever fills them.
        /// </summary>
        private string m_StartTime;
        private string m_EndTime;
        /// <summary>
        /// Defaults to false, so an instance that never sets it goes out as a subscribe, not a
        /// cancel.
        /// </summary>
        private bool m_IsCancel;

        /// <summary>
        /// 订阅操作发起方
        /// </summary>
        [XmlElement("LocalDevCode")]
        public string LocalDevCode
        {
            get { return m_LocalDevCode; }
            set { m_LocalDevCode = value; }
        }

        /// <summary>
        /// 下载方向，1：网管请求CCU；2：CCU请求网管（网管不填）
        /// </summary>
        [XmlElement("Direct")]
        public DirectEnum Direct
        {
            get { return m_Direct; }
            set { m_Direct = value; }
        }

        /// <summary>
        /// 缓存文件生成时长开始时间段
        /// </summary>
        [XmlElement("StartTime")]
        public string StartTime
        {
            get { return m_StartTime; }
            set { m_StartTime = value; }
        }

        /// <summary>
        /// 缓存文件生成时长结束时间段
        /// </summary>
        [XmlElement("EndTime")]
        public string EndTime
        {
            get { return m_EndTime; }
            set { m_EndTime = value; }
        }

        /// <summary>
        /// 是否订阅操作，true：取消订阅，false：订阅
        /// </summary>
        [XmlElement("IsCancel")]
        public bool IsCancel
        {
            get { return m_IsCancel; }
            set { m_IsCancel = value; }
        }
    }
}
