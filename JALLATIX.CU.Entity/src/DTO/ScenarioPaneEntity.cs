/*
 * Holds one play pane's state, read and written as XML under a PLAY_PANE root. HasVideo uses the
 * pane's WndType to choose which field says content is loaded. IsTransWnd and IsAlarmWnd are
 * derived from WndType on each read and are left out of the XML.
 */
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    [System.Serializable]
    [XmlRootAttribute("PLAY_PANE")]
    public class ScenarioPaneEntity
    {
        /// <summary>
        /// 窗格ID
        /// </summary>
        [XmlElement(ElementName = "WndID")]
        public int WndID { get; set; }
        /// <summary>
        /// 项目ID
        /// </summary>
        [XmlElement(ElementName = "TransItemID")]
        public string TransItemID { get; set; }
        /// <summary>
        /// 数据ID
        /// </summary>
        [XmlElement(ElementName = "TransDataID")]
        public string TransDataID { get; set; }
        /// <summary>
        /// 监控点ID
        /// </summary>
        [XmlElement(ElementName = "Camera")]
        public string Camera { get; set; }

        /// <summary>
        /// 窗格类型
        /// </summary>
        [XmlElement(ElementName = "WndType")]
        public WndType WndType { get; set; }

        /// <summary>
        /// 综合订阅guid
        /// </summary>
        [XmlElement(ElementName = "TRANS_GUID")]
        public string TransGUID { get; set; }
        /// <summary>
        /// 查看历史录像标签
        /// </summary>
        [XmlElement(ElementName = "IsPaused")]
        public bool IsPaused { get; set; }
        /// <summary>
        /// 开启视频插件的分组
        /// </summary>
        [XmlElement(ElementName = "CURRENT_GROUP")]
        public int CurrentNumOfGroup { get; set; }

        /// <summary>
        /// 标记地图Id
        /// </summary>
        [XmlElement(ElementName = "MapID")]
        public string MapID { get; set; }

        /// <summary>
        /// Normal panes count as having video when Camera is non-empty; Trans and AlarmAndTrans
        /// panes when TransItemID is non-empty. Any other type, such as Alarm alone, returns false
        /// even if Camera is set.
        /// </summary>
        public bool HasVideo()
        {
            if (WndType == WndType.Normal)
            {
                return !string.IsNullOrEmpty(Camera);
            }
            else if (IsTransWnd)
            {
                return !string.IsNullOrEmpty(TransItemID);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 码流类型,0为主码流,1为子码流,-1表示不指定
        /// </summary>
        [XmlElement(ElementName = "StreamID")]
        public int StreamID { get; set; }
        public ScenarioPaneEntity()
        {
            // Starts at -1 so a pane built in code, or deserialized from XML with no StreamID
            // element, means "not specified" rather than 0, which is the main stream.
            StreamID = -1;
        }
        [XmlIgnore]
        public bool IsTransWnd
        {
            // AlarmAndTrans counts as a trans window here and also as an alarm window in
            // IsAlarmWnd.
            get { return WndType == WndType.Trans || WndType == WndType.AlarmAndTrans; }
        }
        [XmlIgnore]
        public bool IsAlarmWnd
        {
            get { return WndType == WndType.Alarm || WndType == WndType.AlarmAndTrans; }
        }
    }
}
