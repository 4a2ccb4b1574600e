/*
 * Forms a face search request under a CV_CONTENT root, pairing recognition settings with a face
 * image string.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// The response type uses the same CV_CONTENT root, so the caller must choose the right type
    /// when deserializing.
    /// </summary>
    [Serializable, XmlRoot("CV_CONTENT")]
    public class MsgSearchesFaceReqEntity
    {
        private FaceRecognitionEntity faceRecognition;
        [XmlElement(ElementName = "FaceRecognition")]
        public FaceRecognitionEntity FaceRecognition
        {
            get
            {
                return faceRecognition;
            }
            set
            {
                faceRecognition = value;
            }
        }

        private string faceImage;
        [XmlElement(ElementName = "FaceImage")]
        public string FaceImage
        {
            get
            {
                return faceImage;
            }
            set
            {
                faceImage = value;
            }
        }
    }
}
