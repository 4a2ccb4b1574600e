/*
 * Holds a camera count and the camera ids for a listing of cameras with rules set. It has no
 * XmlRoot, so when nested its element name comes from the parent property, CameraList.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    public class RuleSettedCameraInfo
    {
        /// <summary>
        /// The count is a string and is not tied to the list, so CameraSize "3" with two CameraID
        /// elements still yields a two-item list.
        /// </summary>
        private string cameraSize;
        private List<string> cameraIdList;

        [XmlElement(ElementName="CameraSize")]
        public string CameraSize
        {
            get
            {
                return this.cameraSize;
            }
            set
            {
                this.cameraSize = value;
            }
        }

        [XmlElement(ElementName="CameraID")]
        public List<string> CameraIdList
        {
            get
            {
                return this.cameraIdList;
            }
            set
            {
                this.cameraIdList = value;
            }
        }
    }
}
