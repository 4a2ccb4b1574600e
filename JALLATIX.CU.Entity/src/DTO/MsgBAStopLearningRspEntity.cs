/*
 * Carries the reply to a stop-learning request: result code, MAU id and camera id as text, plus
 * the learning result bound through the CDATA type. It mirrors the start-learning reply with one
 * extra element, so code handling both replies cannot expect LearningResult on the start reply.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgBAStopLearningRspEntity
    {
        private string resultCode;
        private string mauId;
        private string cameraId;
        private CDATA learningResult;

        [XmlElement(ElementName="RESULT_CODE")]
        public string ResultCode
        {
            get
            {
                return this.resultCode;
            }
            set
            {
                this.resultCode = value;
            }
        }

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
        /// When the reply lacks a LearningResult element, the property stays null after
        /// deserialization, so readers must check it before use.
        /// </summary>
        [XmlElement(ElementName="LearningResult", Type=typeof(CDATA))]
        public CDATA LearningResult
        {
            get
            {
                return this.learningResult;
            }
            set
            {
                this.learningResult = value;
            }
        }
    }
}
