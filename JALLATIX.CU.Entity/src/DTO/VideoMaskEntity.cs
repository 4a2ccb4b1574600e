using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 视频遮蔽实体
    /// </summary>
    [Serializable]
    [XmlRoot("VideoMaskInfo")]
    public class VideoMaskEntity
    {
        /// <summary>
        /// 摄像头LOGICSERIAL
        /// </summary>
        [XmlElement("CameraCode")]
        public virtual string CameraCode { get; set; }

        /// <summary>
        /// 是否启用视频遮蔽
        /// </summary>
        [XmlElement("VideoMaskEnable")]
        public virtual OSDEnableEnum VideoMaskEnable { get; set; }

        /// <summary>
        /// 遮蔽预览区域
        /// </summary>
        [XmlArray("AreaInfoList")]
        [XmlArrayItem("AreaInfo")]
        public virtual List<AreaInfo> AreaInfoList { get; set; }

        /// <summary>
        /// 多边形遮蔽区域
        /// </summary>
        [XmlArray("IrregularAreaInfoList")]
        [XmlArrayItem("IrregularAreaInfo")]
        public virtual List<IrregularAreaInfo> IrregularAreaInfoList { get; set; }
    }
}
