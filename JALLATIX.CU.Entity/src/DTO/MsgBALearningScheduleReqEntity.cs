/*
 * Carries a request that sets a learning schedule for one camera, bound to a CV_CONTENT root with
 * device code, MAU id, camera id and schedule as child elements. XML names differ in casing from
 * the properties, for example CUDev_Code for CUDevCode, and must match exactly on read.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgBALearningScheduleReqEntity
    {
        private string cuDevCode;
        private string mauId;
        private string cameraId;
        private string schedule;

        [XmlElement(ElementName="CUDev_Code")]
        public string CUDevCode
        {
            get
            {
                return this.cuDevCode;
            }
            set
            {
                this.cuDevCode = value;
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
        /// The schedule is passed through as an opaque string: no format is checked here, so any
        /// text, including an empty one, is written as it stands.
        /// </summary>
        [XmlElement(ElementName="Schedule")]
        public string Schedule
        {
            get
            {
                return this.schedule;
            }
            set
            {
                this.schedule = value;
            }
        }
    }
}
