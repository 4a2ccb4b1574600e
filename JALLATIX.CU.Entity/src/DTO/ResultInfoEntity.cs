/*
 * Reports the outcome of an operation on one camera, read from a ResultInfo XML element: the
 * camera's code and name and the result code as returned. The result code stays a raw string;
 * unlike ResultDetailEntity, there is no success flag or text lookup here.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 操作结果实体对象
    /// </summary> 
    [Serializable]
    [XmlRoot("ResultInfo")]
    public class ResultInfoEntity
    {
        private string cameraCode;

        /// <summary>
        /// 摄像头编号
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get { return cameraCode; }
            set { cameraCode = value; }
        }

        private string cameraName;

        /// <summary>
        /// 摄像头名称
        /// </summary>
        [XmlElement(ElementName = "CameraName")]
        public string CameraName
        {
            get { return cameraName; }
            set { cameraName = value; }
        }

        private string resultCode;

        /// <summary>
        /// 结果码
        /// </summary>
        [XmlElement(ElementName = "ResultCode")]
        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }
 
    }
}
