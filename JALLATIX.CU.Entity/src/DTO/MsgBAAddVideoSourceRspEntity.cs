/*
 * Carries the reply to adding a video source under a CV_CONTENT root: a result code plus the MAU
 * and camera identifiers it concerns. All three values stay strings, so interpreting the result
 * code is left to the caller.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgBAAddVideoSourceRspEntity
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

        /// <summary>
        /// Element names are case-sensitive: this one must read CameraID exactly, in mixed case
        /// beside the upper-case RESULT_CODE and MAU_ID.
        /// </summary>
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
