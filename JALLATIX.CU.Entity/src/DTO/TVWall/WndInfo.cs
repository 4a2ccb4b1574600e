/*
 * Holds the state of one window on a virtual video wall for XML exchange: a WndInfo root element
 * with the window number, camera code, domain code and window status as child elements.
 */
namespace JALLATIX.CU.Entity.DTO.TVWall
{
    using System.Xml.Serialization;
    /// <summary>
    /// 虚拟大屏画面实体
    /// </summary>
    [XmlRoot(ElementName = "WndInfo")]
    public class WndInfo : EntityBase
    {
        /// <summary>
        /// 窗口编号
        /// </summary>
        [XmlElement(ElementName = "WndID")]
        public string WndID
        {
            get { return this.wndid; }
            set { this.wndid = value; }
        }
        private string wndid;
        /// <summary>
        /// 摄像机编码
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get { return this.cameracode; }
            set { this.cameracode = value; }
        }
        private string cameracode;
        /// <summary>
        /// 域编码
        /// </summary>
        [XmlElement(ElementName = "DomainCode")]
        public string DomainCode
        {
            // DomainCode reads and writes the virtualdomainId field, so the XML DomainCode element
            // and that field hold one and the same value.
            get { return this.virtualdomainId; }
            set { this.virtualdomainId = value; }
        }
        private string virtualdomainId;
        /// <summary>
        /// 窗口状态
        /// </summary>
        [XmlElement(ElementName = "WndStatus")]
        public WndStatusEnum WndStatus
        {
            // Until set, WndStatus holds the enum's zero value; unlike the string properties,
            // which XmlSerializer omits when null, this value type is always written.
            get { return this.wndstatus; }
            set { this.wndstatus = value; }
        }
        private WndStatusEnum wndstatus;
    }
}
