/*
 * Describes one device in a packet-loss notification: the device's IP, code, alias-based name,
 * node, domain and type, plus its lost and total packet counts and a statistics time. Every
 * property is a plain field wrapper with an XmlElement mapping of the same name. No value is
 * validated or derived here.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Security.Cryptography;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 通知包中的OMU向IVS侧侧发送平台域、DCG、EG、相机以及音频设备的丢包率节点说明
    /// </summary>
    [Serializable]
    public class OMUQueryPacketLossRateReportDetailInfoEntity
    {
        //设备IP
        private string _DevIP;
        //设备编码
        private string _DevCode;  
        //设备名称（对应 OMU中各设备的alias）
        private string _DevName;  
        //设备节点编码
        private string _NodeCode; 
        //设备节点名称
         private string _NodeName;
        //域编码
        private string _DomainCode;
        //域名称
        private string _DomainName;
        //设备类型
        private string _DevType; 
        //丢包数
        private long _LoseNum;
        //总包数
        private long _TotalNum; 
        //统计时间
        private string _NoteTime; 
          
        #region 属性
        /// <summary>
        /// 设备IP
        /// </summary>
        [XmlElement("DevIP")]
        public string DevIP
        {
            set {_DevIP = value; }
            get { return _DevIP ; }
        }

        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement("DevCode")]
        public string DevCode
        {
            set { _DevCode = value; }
            get { return _DevCode; }
        }

        /// <summary>
        /// 设备名称（对应 OMU中各设备的alias）
        /// </summary>
        [XmlElement("DevName")]
        public string DevName
        {
            set { _DevName = value; }
            get { return _DevName; }
        }

        /// <summary> 
        /// 设备节点编码
        /// </summary>
        [XmlElement("NodeCode")]
        public string NodeCode
        {
            set { _NodeCode = value; }
            get { return _NodeCode; }
        }

        /// <summary>
        /// 设备节点名称
        /// </summary>
        [XmlElement("NodeName")]
        public string NodeName
        {
            set { _NodeName = value; }
            get { return _NodeName; }
        }

        /// <summary>
        /// 域编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode
        {
            set { _DomainCode = value; }
            get { return _DomainCode; }
        }

        /// <summary>
        /// 域名称
        /// </summary>
        [XmlElement("DomainName")]
        public string DomainName
        {
            set { _DomainName = value; }
            get { return _DomainName; }
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        [XmlElement("DevType")]
        public string DevType
        {
            set { _DevType = value; }
            get { return _DevType; }
        }

        /// <summary>
        /// 丢包数
        /// </summary>
        [XmlElement("LoseNum")]
        public long LoseNum
        {
            // Stored as a 64-bit integer, so the LoseNum element text must be a valid integer.
            // Otherwise XmlSerializer fails while deserializing the whole packet rather than
            // leaving this one field empty.
            set { _LoseNum = value; }
            get { return _LoseNum; }
        }

        /// <summary>
        /// 总包数
        /// </summary>
        [XmlElement("TotalNum")]
        public long TotalNum
        {
            // Paired with LoseNum, but this class keeps only the raw counts and computes no ratio.
            // A zero total is stored as-is, and nothing checks that LoseNum is not larger than
            // TotalNum.
            set { _TotalNum = value; }
            get { return _TotalNum; }
        }

        /// <summary>
        /// 统计时间
        /// </summary>
        [XmlElement("NoteTime")]
        public string NoteTime
        {
            // Unlike the time fields in the other entities here, NoteTime has no display property.
            // It is exposed only as the raw string from the XML.
            set { _NoteTime = value; }
            get { return _NoteTime; }
        }
        #endregion


    }
}
