/*
 * Carries recording playback query parameters and turns them into XML in three hand-written
 * shapes, alongside the XmlSerializer mapping given by the attributes. ToString produces a full
 * document with Content and PlaybackParam, and ToStringLocal builds a reduced document whose times
 * come from the local offsets. ToStringForWall emits a bare PlaybackParam fragment that adds
 * StreamID and the SMU server login. Each builder picks its own subset of fields, so a new
 * property must be added to each builder that has to send it.
 */
using System.Security;
using System.Text;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 查询录像请求参数实体
    /// </summary>
    [XmlRoot("PlaybackParam")]
    [System.Serializable()]
    public class ReplayPlatParamEntity
    {
        private string protocoltype;

        /// <summary>
        /// 回放协议
        /// </summary>
        [XmlElement("ProtocolType")]
        public string ProtocolType
        {
            get { return protocoltype; }
            set { protocoltype = value; }
        }
        /// <summary>
        /// Integer media transport selector; both ToString and ToStringForWall write it as decimal
        /// text.
        /// </summary>
        private int rtspType;

        /// <summary>
        /// 媒体流传输方式
        /// </summary>
        [XmlElement("RtspType")]
        public int RtspType
        {
            get { return rtspType; }
            set { rtspType = value; }
        }

        /// <summary>
        /// Integer flag serialized as the IsSrtp element and written as decimal text by ToString
        /// and ToStringForWall; its value is not checked.
        /// </summary>
        private int isSrtp;

        [XmlElement("IsSrtp")]
        public int IsSrtp
        {
            get { return isSrtp; }
            set { isSrtp = value; }
        }

        /// <summary>
        /// StartTime and EndTime are passed through as text; no format is checked or converted
        /// before they are written.
        /// </summary>
        private string startTime;

        /// <summary>
        /// 回放开始时间
        /// </summary>
        [XmlElement("StartTime")]
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        private string endTime;

        /// <summary>
        /// 回放结束时间
        /// </summary>
        [XmlElement("EndTime")]
        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// Speed is the only property that all three builders write.
        /// </summary>
        private string speed;

        /// <summary>
        /// 查询速度
        /// </summary>
        [XmlElement("Speed")]
        public string Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        private string password;

        /// <summary>
        /// 查询密码
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Read only by ToStringLocal, where it fills StartTime in place of the absolute start
        /// time; XmlIgnore keeps it out of serialized XML.
        /// </summary>
        private string localStartOffset;

        /// <summary>
        /// 本地录像回放开始偏移
        /// </summary>
        [XmlIgnore]
        public string LocalStartOffset
        {
            get { return localStartOffset; }
            set { localStartOffset = value; }
        }

        /// <summary>
        /// Counterpart of LocalStartOffset that ToStringLocal writes as EndTime.
        /// </summary>
        private string localEndOffset;

        /// <summary>
        /// 本地录像回放结束偏移
        /// </summary>
        [XmlIgnore]
        public string LocalEndOffset
        {
            get { return localEndOffset; }
            set { localEndOffset = value; }
        }

        private string nvrCode;

        /// <summary>
        /// 存储服务器编码
        /// </summary>
        [XmlElement("NVRCode")]
        public string NVRCode
        {
            get { return nvrCode; }
            set { nvrCode = value; }
        }

        /// <summary>
        /// Sent only by ToStringForWall; ToString leaves StreamID out.
        /// </summary>
        private string streamID;

        /// <summary>
        /// 码流编号
        /// </summary>
        [XmlElement("StreamID")]
        public string StreamID
        {
            get { return streamID; }
            set { streamID = value; }
        }
        /// <summary>
        /// Sent only by ToString; the wall fragment leaves DirectFirst out.
        /// </summary>
        private string directFirst;

        /// <summary>
        /// 直接录像优先标志
        /// </summary>
        [XmlElement("DirectFirst")]
        public string DirectFirst
        {
            get { return directFirst; }
            set { directFirst = value; }
        }

        private string domainCode;

        /// <summary>
        /// 录像设备域编号
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode
        {
            get { return domainCode; }
            set { domainCode = value; }
        }

        private string cameraName;

        /// <summary>
        /// 摄像机名称
        /// </summary>
        [XmlElement("CamName")]
        public string CameraName
        {
            get { return cameraName; }
            set { cameraName = value; }
        }

        private string deviceProtocol;

        /// <summary>
        /// 接入协议
        /// </summary>
        [XmlElement("AccessProtocol")]
        public string DeviceProtocol
        {
            get { return deviceProtocol; }
            set { deviceProtocol = value; }
        }

        private string smuIP;
        /// <summary>
        /// SMU服务器IP
        /// </summary>
        [XmlElement("SmuIP")]
        public string SmuIP
        {
            get { return smuIP; }
            set { smuIP = value; }
        }

        private string smuUser;
        /// <summary>
        /// SMU服务器用户名
        /// </summary>
        [XmlElement("SmuUser")]
        public string SmuUser
        {
            get { return smuUser; }
            set { smuUser = value; }
        }

        /// <summary>
        /// The property is named SmuPass, but its XML element is SmuPassPtr, matching the tag that
        /// ToStringForWall writes.
        /// </summary>
        private string smuPass;
        /// <summary>
        /// SMU服务器密码
        /// </summary>
        [XmlElement("SmuPassPtr")]
        public string SmuPass
        {
            get { return smuPass; }
            set { smuPass = value; }
        }

        public override string ToString()
        {
            // Only CameraName passes through SecurityElement.Escape, which turns <, >, &, quotes
            // and apostrophes into entities. The other values are appended as given, and a null
            // value leaves its element empty.
            StringBuilder builder = new StringBuilder("<?xml version='1.0' encoding='utf-8'?><Content><PlaybackParam>");
            builder.Append("<ProtocolType>").Append(ProtocolType).Append("</ProtocolType>");
            // Append(int) writes the number in decimal, so a RtspType of 1 becomes
            // <RtspType>1</RtspType>.
            builder.Append("<RtspType>").Append(RtspType).Append("</RtspType>");
            builder.Append("<IsSrtp>").Append(IsSrtp).Append("</IsSrtp>");
            builder.Append("<StartTime>").Append(StartTime).Append("</StartTime>");
            builder.Append("<EndTime>").Append(EndTime).Append("</EndTime>");
            builder.Append("<Speed>").Append(Speed).Append("</Speed>");
            builder.Append("<NVRCode>").Append(NVRCode).Append("</NVRCode>");
            builder.Append("<DirectFirst>").Append(DirectFirst).Append("</DirectFirst>");
            builder.Append("<DomainCode>").Append(DomainCode).Append("</DomainCode>");
            //增加向相机协议发送参数名称信息
            builder.Append("<CamName>").Append(SecurityElement.Escape(CameraName)).Append("</CamName>");
            //增加向相机协议发送参数设备协议信息
            builder.Append("<AccessProtocol>").Append(DeviceProtocol).Append("</AccessProtocol>");
            // Closing both elements in reverse order keeps the output well formed. The XML
            // declaration at the start is part of the string, so callers receive a complete
            // document.
            builder.Append("</PlaybackParam></Content>");
            return builder.ToString();
        }

        /// <summary>
        /// 获取本地录像播放Xml字符串(用于记录播放记录)
        /// </summary>
        /// <returns></returns>
        public string ToStringLocal()
        {
            // Builds the record kept for local playback history: LocalStartOffset and
            // LocalEndOffset go into StartTime and EndTime, Speed is copied, and pPWD is always
            // written empty.
            StringBuilder builder = new StringBuilder("<?xml version='1.0' encoding='utf-8'?><Content><PlaybackParam>");
            builder.Append("<StartTime>").Append(LocalStartOffset).Append("</StartTime>");
            builder.Append("<EndTime>").Append(LocalEndOffset).Append("</EndTime>");
            builder.Append("<Speed>").Append(Speed).Append("</Speed>");
            builder.Append("<pPWD></pPWD>");
            builder.Append("</PlaybackParam></Content>");
            return builder.ToString();
        }

        /// <summary>
        /// 获取电视墙录像播放Xml字符串(用于直接调用电视墙接口)
        /// </summary>
        /// <returns></returns>
        public string ToStringForWall()
        {
            // Starts at PlaybackParam with no XML declaration or Content wrapper, so the result is
            // a fragment rather than a full document like ToString's.
            StringBuilder builder = new StringBuilder("<PlaybackParam>");
            builder.Append("<ProtocolType>").Append(ProtocolType).Append("</ProtocolType>");
            builder.Append("<RtspType>").Append(RtspType).Append("</RtspType>");
            builder.Append("<IsSrtp>").Append(IsSrtp).Append("</IsSrtp>");
            builder.Append("<StartTime>").Append(StartTime).Append("</StartTime>");
            builder.Append("<EndTime>").Append(EndTime).Append("</EndTime>");
            builder.Append("<Speed>").Append(Speed).Append("</Speed>");
            builder.Append("<NVRCode>").Append(NVRCode).Append("</NVRCode>");
            builder.Append("<StreamID>").Append(StreamID).Append("</StreamID>");
            builder.Append("<DomainCode>").Append(DomainCode).Append("</DomainCode>");
            //增加向电视墙发送参数名称信息
            builder.Append("<CamName>").Append(SecurityElement.Escape(CameraName)).Append("</CamName>");
            //增加向电视墙发送参数设备协议信息
            builder.Append("<AccessProtocol>").Append(DeviceProtocol).Append("</AccessProtocol>");
            //服务器信息
            builder.Append("<SmuIP>").Append(SmuIP).Append("</SmuIP>");
            // SmuUser and SmuPass are escaped like CameraName, while SmuIP before them is appended
            // unescaped.
            builder.Append("<SmuUser>").Append(SecurityElement.Escape(SmuUser)).Append("</SmuUser>");
            builder.Append("<SmuPassPtr>").Append(SecurityElement.Escape(SmuPass)).Append("</SmuPassPtr>");
            builder.Append("</PlaybackParam>");
            return builder.ToString();
        }
    }
}
