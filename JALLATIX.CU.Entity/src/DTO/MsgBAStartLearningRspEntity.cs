/*
 * Carries the reply to a start-learning request under a CV_CONTENT root, with result code, MAU id
 * and camera id all kept as strings. Its layout matches the add-video-source reply, but the two
 * are distinct types, so a serializer built for one deserializes only into that one.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgBAStartLearningRspEntity
    {
        private string resultCode;
        private string mauId;
        private string cameraId;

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
    }
}
