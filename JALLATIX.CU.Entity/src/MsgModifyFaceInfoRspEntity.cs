/*
 * Holds the reply to a face modification as a CV_CONTENT element with a RESULT_CODE text and a
 * FaceImage path string. Both are kept as raw text and neither is checked or interpreted here.
 */
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity
{
    [Serializable]
    [XmlRootAttribute("CV_CONTENT")]
    public class MsgModifyFaceInfoRspEntity
    {
        private string resultCode;
        private string faceImage;


        /// <summary>
        /// 返回结果
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }

        /// <summary>
        /// 人脸图片存储路径
        /// </summary>
        [XmlElement(ElementName = "FaceImage")]
        public string FaceImage
        {
            get { return faceImage; }
            set { faceImage = value; }
        }
    }
}
