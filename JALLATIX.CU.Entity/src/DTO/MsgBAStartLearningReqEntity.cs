/*
 * Carries a request to start learning on one camera: the MAU id and camera id are text elements,
 * and the rules are nested under a RuleList element whose content comes from the RuleList type.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgBAStartLearningReqEntity
    {
        private string mauId;
        private string cameraId;
        private RuleList ruleList;

        /// <summary>
        /// Properties here are named after their XML elements, unlike the MauId and CameraId names
        /// on the sibling message types, so code moving between these types must use different
        /// member names.
        /// </summary>
        [XmlElement(ElementName="MAU_ID")]
        public string MAU_ID
        {
            get
            {
                return this.mauId;
            }
            set
            {
                this.mauId = value;
            }
        }

        [XmlElement(ElementName="CameraID")]
        public string CameraID
        {
            get
            {
                return this.cameraId;
            }
            set
            {
                this.cameraId = value;
            }
        }

        [XmlElement(ElementName="RuleList")]
        public RuleList RuleList
        {
            get
            {
                return this.ruleList;
            }
            set
            {
                this.ruleList = value;
            }
        }
    }
}
