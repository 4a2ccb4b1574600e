using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 人脸识别计划子类型
    /// </summary>
    public enum FaceRecognitionServiceType
    {
        /// <summary>
        /// 人脸数据库管理
        /// </summary>
         [XmlEnum("0")]
        FaceDataBaseManagement=0,
        /// <summary>
        /// 指定图像指定人脸库检索
        /// </summary>
         [XmlEnum("1")]
        SpecifyImageSpecifiedFaceDatabaseRetrieval=1,
        /// <summary>
        /// 人脸检测抓拍
        /// </summary>
         [XmlEnum("2")]
        FaceDetectionCapture=2,
        /// <summary>
        /// 人脸识别布控
        /// </summary>
         [XmlEnum("3")]
        FaceRecognitionSurveillance=3
    }
}
