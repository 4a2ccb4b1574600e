/*
 * Forms a face search reply under a CV_CONTENT root: a result code and a list of matches, each
 * written as FaceManInfo inside FaceInfoList.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace JALLATIX.CU.Entity
{
    [Serializable, XmlRoot("CV_CONTENT")]
    public class MsgSearchesFaceRspEntity
    {
        /// <summary>
        /// The result code stays a string; if the RESULT_CODE element is missing, it stays null.
        /// </summary>
        private string resultCode;
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode
        {
            get
            {
                return resultCode;
            }
            set
            {
                resultCode = value;
            }
        }

        private List<FaceManInfoEntity> faceInfoList;
        [XmlArray("FaceInfoList")]
        [XmlArrayItem("FaceManInfo")]
        public List<FaceManInfoEntity> FaceInfoList
        {
            get
            {
                return faceInfoList;
            }
            set
            {
                faceInfoList = value;
            }
        }
    }
}
