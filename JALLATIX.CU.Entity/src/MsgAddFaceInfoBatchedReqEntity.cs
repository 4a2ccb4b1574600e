/*
 * Carries a batched face-list message as a CV_CONTENT XML element: the list type as an integer, a
 * FaceIDList element holding the batch and a FaceRecognition element. Other message classes share
 * the CV_CONTENT root, so the caller must pick the class.
 */
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity
{
    /// <summary>
    ///  人脸批量名单规则下发结果上报
    /// </summary>
    [Serializable]
    [XmlRootAttribute("CV_CONTENT")] 
    public class MsgAddFaceInfoBatchedReqEntity
    {
        /// <summary>
        /// A bare int, so nothing here restricts it to known list types.
        /// </summary>
        private int   faceDbType;
        private FaceIDListEntity faceIdList;
        private FaceRecognitionEntity faceRecotion;
        
        /// <summary>
        /// 名单类型
        /// </summary>
        [XmlElement("FaceDBType")]
        public int FaceDbType
        {
            get { return faceDbType; }
            set { faceDbType = value; }
        }
        /// <summary>
        /// 名单批量列表
        /// </summary>
        [XmlElement("FaceIDList")]
        public FaceIDListEntity FaceIdList
        {
            get { return faceIdList; }
            set { faceIdList = value; }
        }
        /// <summary>
        /// 父节点相同
        /// </summary>
        [XmlElement("FaceRecognition")]
        public FaceRecognitionEntity FaceRecotion
        {
            get { return faceRecotion; }
            set { faceRecotion = value; }
        }
    }
}
