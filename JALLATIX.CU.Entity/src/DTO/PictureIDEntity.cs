/*
 * Carries the three picture identifiers of one capture as child elements of a PictureIDList root
 * for XmlSerializer. Each setter only stores its value and calls nothing, so assigning these
 * properties raises no change notification.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 图片Id列表
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "PictureIDList")]
    public class PictureIDEntity : PropertyChangedNotifier
    {
        /// <summary>
        /// 场景图片ID
        /// </summary>
        private string scenePicID;
         /// <summary>
         /// A missing ScenePicID element leaves this null after deserialization, as with the other
         /// two IDs.
         /// </summary>
         [XmlElement(ElementName = "ScenePicID")]
        public string ScenePicID
        {
            get { return scenePicID; }
            set { scenePicID = value; }
        }

        /// <summary>
        /// 车牌图片ID
        /// </summary>
        private string platePicID;
         [XmlElement(ElementName = "PlatePicID")]
        public string PlatePicID
        {
            get { return platePicID; }
            set { platePicID = value; }
        }

        /// <summary>
        /// 特征图片ID
        /// </summary>
        private string featurePicID;
         [XmlElement(ElementName = "FeaturePicID")]
        public string FeaturePicID
        {
            get { return featurePicID; }
            set { featurePicID = value; }
        }
    }
}
