/*
 * Carries a request to stop learning on one camera under a CV_CONTENT root. The MAU and camera ids
 * are plain text elements, while StopLearning is bound through the CDATA type.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgBAStopLearningReqEntity
    {
        private string mauId;
        private string cameraId;
        private CDATA stopLearning;

        [XmlElement(ElementName="MAU_ID")]
        public string MauId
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
        public string CameraId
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

        /// <summary>
        /// The Type argument names CDATA, the same as the declared property type, so the serializer
        /// maps the StopLearning element to that type; a null value leaves the element out on
        /// write.
        /// </summary>
        [XmlElement(ElementName="StopLearning", Type=typeof(CDATA))]
        public CDATA StopLearning
        {
            get
            {
                return this.stopLearning;
            }
            set
            {
                this.stopLearning = value;
            }
        }
    }
}
