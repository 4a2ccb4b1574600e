/*
 * Maps one face match result from XML: the library type, the face ID, a nested FaceInfoEntity, the
 * image ID and a similarity score. The XmlIgnore members (image path and name, personal details
 * and image) are never read from XML, so they stay null until code sets them.
 */
using System.Xml.Serialization;
using System.Windows.Media;
using System;


namespace JALLATIX.CU.Entity
{
    [Serializable]
    [XmlRoot("FaceManInfo")]
    public class FaceManInfoEntity
    {
        /// <summary>
        /// In XML the type element is FaceDBType with a capital DB; XmlSerializer matches element
        /// names case-sensitively.
        /// </summary>
        private int faceDbType;
        private string faceID;
        /// <summary>
        /// Filled from the FaceInfo child element using FaceInfoEntity's own element names; if that
        /// element is absent, the property stays null.
        /// </summary>
        private FaceInfoEntity faceInfo_;
        private string faceImageID;
        /// <summary>
        /// Stored as uint, so a negative or non-integer XML value makes XmlSerializer fail the
        /// whole deserialization, whereas FaceInfoEntity.SimilitudeRate is a string.
        /// </summary>
        private uint similitudeRate;

        /// <summary>
        /// int 布控库类型
        /// </summary>
        [XmlElement("FaceDBType")]
        public int FaceDbType
        {
            get { return faceDbType; }
            set { faceDbType = value; }
        }

        /// <summary>
        /// String 人脸ID
        /// </summary>
        [XmlElement("FaceID")]
        public string FaceID
        {
            get { return faceID; }
            set { faceID = value; }
        }

        /// <summary>
        /// 人脸信息
        /// </summary>
        [XmlElement("FaceInfo")]
        public FaceInfoEntity faceInfo
        {
            get { return faceInfo_; }
            set { faceInfo_ = value; }
        }

        /// <summary>
        /// 图片ID
        /// </summary>
        [XmlElement("FaceImageID")]
        public string FaceImageID
        {
            get { return faceImageID; }
            set { faceImageID = value; }
        }

        /// <summary>
        /// 相似度
        /// </summary>
        [XmlElement("SimilitudeRate")]
        public uint SimilitudeRate
        {
            get { return similitudeRate; }
            set { similitudeRate = value; }
        }

        /// <summary>
        /// 图片路径
        /// </summary>
        [XmlIgnore]
        public string ImagePath { get; set; }

        /// <summary>
        /// 图片名称
        /// </summary>
        [XmlIgnore]
        public string ImageName { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [XmlIgnore]
        public string Name { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [XmlIgnore]
        public string Sex { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        [XmlIgnore]
        public string Race { get; set; }

        /// <summary>
        /// 注册备注
        /// </summary>
        [XmlIgnore]
        public string Desc { get; set; }

        /// <summary>
        /// 生日（不存在则显示为：--）
        /// </summary>
        [XmlIgnore]
        public string BirthDay { get; set; }

        /// <summary>
        /// 图片控件
        /// </summary>
        [XmlIgnore]
        public ImageSource Image { get; set; }
    }
}
