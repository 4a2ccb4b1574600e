/*
 * Defines the XmlSerializer shapes for face-library messages: requests to modify, query and move
 * faces, the query response, and a face list. Each class only stores values in private fields
 * behind plain properties, and the attributes decide element names, nesting and whether a list
 * gets a wrapper element. Four message classes share the CV_CONTENT root, so the root name does
 * not identify the message and the caller must pick the matching type when serializing or reading
 * one.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity
{
    [Serializable]
    [XmlRootAttribute("FaceInfoList")]
    public class FaceInfoListEntity
    {

        private List<FaceManInfoEntity> _faceManInfo;


        /// <summary>
        /// A plain XmlElement on a list writes each item as its own FaceManInfo element straight
        /// under FaceInfoList, with no wrapping list element.
        /// </summary>
        [XmlElement("FaceManInfo")]
        public List<FaceManInfoEntity> FaceManInfo
        {
            get { return _faceManInfo; }
            set { _faceManInfo = value; }
        }

    }
    /// <summary>
    /// Nested types such as FaceInfo and FaceRecognition take their element names from the property
    /// attributes in this class, not from their own XmlRoot, which applies only when they are
    /// serialized alone.
    /// </summary>
    [Serializable]
    [XmlRootAttribute("CV_CONTENT")]
    public class MsgModifyFaceInfoReqEntity
    {
        #region 私有变量
        private int _faceDbType;
        private string _faceID;
        private FaceInfoEntity _faceInfo;
        private FaceRecognitionEntity _faceRecognition;
        private FaceModifyImageInfo _faceImageInfo;

        #endregion



        /// <summary>
        /// Being an int, this element is always written, as 0 when unset, while null reference
        /// members such as FaceID are left out of the output.
        /// </summary>
        [XmlElement(ElementName = "FaceDBType")]
        public virtual int FaceDbType
        {
            get { return _faceDbType; }
            set { _faceDbType = value; }
        }

        [XmlElement(ElementName = "FaceID")]
        public virtual string FaceID
        {
            get { return _faceID; }
            set { _faceID = value; }
        }

        [XmlElement(ElementName = "FaceInfo")]
        public virtual FaceInfoEntity FaceInfo
        {
            get { return _faceInfo; }
            set { _faceInfo = value; }
        }

        [XmlElement(ElementName = "FaceRecognition")]
        public virtual FaceRecognitionEntity FaceRecognition
        {
            get { return _faceRecognition; }
            set { _faceRecognition = value; }
        }

        [XmlElement(ElementName = "FaceImageInfo")]
        public virtual FaceModifyImageInfo FaceImageInfo
        {
            get { return _faceImageInfo; }
            set { _faceImageInfo = value; }
        }
    }

    [Serializable]
    [XmlRoot("FaceImageInfo")]
    public class FaceModifyImageInfo
    {
        private string _faceImageID;
        private List<ModifyImageInfo> _faceImageList;

        [XmlElement("FaceImageID")]
        public string FaceImageID
        {
            get { return _faceImageID; }
            set { _faceImageID = value; }
        }

        /// <summary>
        /// XmlArray plus XmlArrayItem nests the entries: one FaceImageList wrapper element holding
        /// one ImageInfo element per list item.
        /// </summary>
        [XmlArray("FaceImageList"), XmlArrayItem("ImageInfo")]
        public List<ModifyImageInfo> FaceImageList
        {
            get { return _faceImageList; }
            set { _faceImageList = value; }
        }
    }

    [Serializable]
    [XmlRoot("ImageInfo")]
    public class ModifyImageInfo
    {

        private string _imageID;
        private FaceOpType _opType;
        private string _faceImage;

        [XmlElement("ImageID")]
        public string ImageID
        {
            get { return _imageID; }
            set { _imageID = value; }
        }
        /// <summary>
        /// The enum is written by its member name, so reading text that matches no FaceOpType
        /// member makes deserialization fail.
        /// </summary>
        [XmlElement("OpType")]
        public FaceOpType OpType
        {
            get { return _opType; }
            set { _opType = value; }
        }

        [XmlElement("FaceImage")]
        public string FaceImage
        {
            get { return _faceImage; }
            set { _faceImage = value; }
        }

    }
    [Serializable]
    [XmlRootAttribute("CV_CONTENT")]
    public class MsgQueryFaceInfoReqEntity
    {
        #region 私有变量
        private int _faceDBType;
        private string _faceID;
        private FaceInfoEntity _faceInfo;
        private PageInfoEntity _pageInfo;

        #endregion



        [XmlElement(ElementName = "FaceDBType")]
        public virtual int FaceDBType
        {
            get { return _faceDBType; }
            set { _faceDBType = value; }
        }

        [XmlElement(ElementName = "FaceID")]
        public virtual string FaceID
        {
            get { return _faceID; }
            set { _faceID = value; }
        }

        [XmlElement(ElementName = "FaceInfo")]
        public virtual FaceInfoEntity FaceInfo
        {
            get { return _faceInfo; }
            set { _faceInfo = value; }
        }

        /// <summary>
        /// Uses the same PAGE_INFO element name and PageInfoEntity type as the response, so paging
        /// data has one shape in both directions.
        /// </summary>
        [XmlElement(ElementName = "PAGE_INFO")]
        public virtual PageInfoEntity PAGE_INFO
        {
            get { return _pageInfo; }
            set { _pageInfo = value; }
        }
    }

    [Serializable]
    [XmlRootAttribute("CV_CONTENT")]
    public class MsgQueryFaceInfoRspEntity
    {
        #region 私有变量
        private string _resultCode;
        private PageInfoEntity _pageInfo;
        private List<FaceImageInfoEntity> _faceImageInfo;
        #endregion

        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }

        [XmlElement(ElementName = "PAGE_INFO")]
        public PageInfoEntity PAGE_INFO
        {
            get { return _pageInfo; }
            set { _pageInfo = value; }
        }

        /// <summary>
        /// Unlike the array-attributed lists, this writes repeated FaceImageInfo elements directly
        /// under CV_CONTENT with no wrapper.
        /// </summary>
        [XmlElement(ElementName = "FaceImageInfo")]
        public List<FaceImageInfoEntity> FaceImageInfo
        {
            get { return _faceImageInfo; }
            set { _faceImageInfo = value; }
        }

    }
    [Serializable]
    [XmlRootAttribute("CV_CONTENT")]
    public class MsgFaceMoveDBReqEntity
    {
        #region 私有变量
        private int _moveType;
        private List<FaceIDInfoEntity> _faceIDInfo;
        #endregion

        /// <summary>
        /// Serialized as a bare int; the values it may take are not set out in this class.
        /// </summary>
        [XmlElement(ElementName = "MoveType")]
        public int MoveType
        {
            get { return _moveType; }
            set { _moveType = value; }
        }

        /// <summary>
        /// Entries appear as FaceIDInfo elements inside a FaceImageIDList wrapper; the property
        /// name matches the wrapper rather than the backing field.
        /// </summary>
        [XmlArray("FaceImageIDList"), XmlArrayItem("FaceIDInfo")]
        public List<FaceIDInfoEntity> FaceImageIDList
        {
            get { return _faceIDInfo; }
            set { _faceIDInfo = value; }
        }
    }
}
