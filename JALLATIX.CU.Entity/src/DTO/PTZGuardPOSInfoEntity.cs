/*
 * Holds a camera's guard-position settings as a GuardPositionPara XML element, with every value
 * carried as text.
 */
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{

    /// <summary>
    /// 定位守望信息
    /// </summary>
    [Serializable]
    [XmlRootAttribute("GuardPositionPara")]
    public class PTZGuardPOSInfoEntity : EntityBase
    {
        private string presetCameraCode;
        private string preSetLocationID;
        private string guardPositionEnable;
        /// <summary>
        /// The wait time is kept as the raw text exchanged; no unit or range is enforced here.
        /// </summary>
        private string waitTime;

        /// <summary>
        /// 预置位所属摄像机编码
        /// </summary>
        [XmlElement("CameraCode")]
        public string PresetCameraCode
        {
            get { return presetCameraCode; }
            set { presetCameraCode = value; }
        }

        /// <summary>
        /// 定位守望预置位编号
        /// </summary>
        [XmlElement("PresetIndex")]
        public string PreSetLocationID
        {
            get { return preSetLocationID; }
            set { preSetLocationID = value; }
        }

        /// <summary>
        /// 是否启用定位守望
        /// </summary>
        [XmlElement("Enabled")]
        public string GuardPositionEnable
        {
            get { return guardPositionEnable; }
            set { guardPositionEnable = value; }
        }

        /// <summary>
        /// 守望预置位等待时间
        /// </summary>
        [XmlElement("WaitTime")]
        public string WaitTime
        {
            get { return waitTime; }
            set { waitTime = value; }
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        [XmlIgnore]
        public bool IsEnabled
        {
            get
            {
                // Only the exact string "1" counts as enabled, so null, empty, "0", " 1" or "true"
                // all give false. The property has no setter and is XmlIgnore, so it never appears
                // in the XML; change GuardPositionEnable instead.
                return GuardPositionEnable == "1" ? true : false;
            }
        }
    }
}
