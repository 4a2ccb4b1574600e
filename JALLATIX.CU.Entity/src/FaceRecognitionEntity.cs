/*
 * Describes the FaceRecognition XML element for XmlSerializer as a ServiceType enum element and a
 * nested FaceRecognitionInfo element, each kept in a private field behind a plain get and set.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity
{
    [Serializable]
    [XmlRootAttribute("FaceRecognition")]
    public class FaceRecognitionEntity
    {
        private FaceRecognitionServiceType _serviceType;

        private FaceRecognitionInfoEntity _faceRecogntionInfo;

        [XmlElement(ElementName = "ServiceType")]
        public FaceRecognitionServiceType ServiceType
        {
            get { return _serviceType; }
            set { _serviceType = value; }
        }

        /// <summary>
        /// The XML element name comes from this attribute, so the lower-case property name never
        /// appears in serialized output.
        /// </summary>
        [XmlElement(ElementName = "FaceRecognitionInfo")]
        public FaceRecognitionInfoEntity faceRecogntionInfo
        {
            get { return _faceRecogntionInfo; }
            set { _faceRecogntionInfo = value; }
        }
    }
    

}
