/*
 * Holds the camera, folder, bookmark and map-link names entered in a map pop-up window, serialized
 * as XML under a WinMapParam root element, with every name checked by the same RegexpValidation
 * rule.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Each pattern is anchored at both ends, so the whole name must consist of hyphens,
    /// underscores, ASCII digits and letters, or CJK ideographs from U+4E00 to U+9FA5; its
    /// repetition count is written as {PARAM=0},{PARAM=1} placeholders, with "0,20" passed as the
    /// attribute's third argument.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "WinMapParam")]
    public class MapPopWindowsEntity
    {
        /// <summary>
        /// 摄像机名称
        /// </summary>
        [RegexpValidation(@"^[-_0-9a-zA-Z\u4e00-\u9fa5]{{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME", "0,20")]
        public virtual string CameraName { get; set; }

        /// <summary>
        /// 文件夹名称
        /// </summary>
        [RegexpValidation(@"^[-_0-9a-zA-Z\u4e00-\u9fa5]{{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME", "0,20")]
        public virtual string FolderName { get; set; }

        /// <summary>
        /// 书签名称
        /// </summary>
        [RegexpValidation(@"^[-_0-9a-zA-Z\u4e00-\u9fa5]{{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME", "0,20")]
        public virtual string BookmarkName { get; set; }

        /// <summary>
        /// 地图连接名称
        /// </summary>
        [RegexpValidation(@"^[-_0-9a-zA-Z\u4e00-\u9fa5]{{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME", "0,20")]
        public virtual string MapLinkName { get; set; }
    }
}
