/*
 * Holds the same two elements under the same FaceRecognition root and element names as
 * FaceRecognitionEntity, so both classes read and write identical XML and differ only in the C#
 * name of the info property.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity
{
    [Serializable]
    [XmlRootAttribute("FaceRecognition")]
    public class FaceRecognitionRuleGroupEntity
    {
        private FaceRecognitionServiceType _serviceType;

        private FaceRecognitionInfoEntity _faceRecogntionInfo;

        [XmlElement(ElementName = "ServiceType")]
        public FaceRecognitionServiceType ServiceType
        {
            get { return _serviceType; }
            set { _serviceType = value; }
        }

        [XmlElement(ElementName = "FaceRecognitionInfo")]
        public FaceRecognitionInfoEntity FaceRecognitionInfo
        {
            get { return _faceRecogntionInfo; }
            set { _faceRecogntionInfo = value; }
        }
    }


}
