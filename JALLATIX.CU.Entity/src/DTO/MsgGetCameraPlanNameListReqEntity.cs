/*
 * Request body asking for the analysis plan names of one camera, serialized under a CV_CONTENT
 * root. The camera is chosen by its CameraID string, and the result is narrowed by a rule type and
 * a video type, both sent through their enum types.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.Enums;


    /// <summary>
    /// 获取分析方案名称列表请求实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetCameraPlanNameListReqEntity
    {
        private string _cameraId;

        private RuleType _ruleType;

        /// <summary>
        /// The summary lists more video-type values than the plan-creation request's comment does;
        /// the VideoType enum, not this class, decides which values exist.
        /// </summary>
        private VideoType _videoType;

        /// <summary>
        /// 摄像机ID
        /// </summary>
        [XmlElement(ElementName = "CameraID")]
        public string CameraId
        {
            get { return _cameraId; }
            set { _cameraId = value; }
        }


        /// <summary>
        /// 算法/规则类型:
        /// 0：单规则
        /// 1：复合规则
        /// </summary>
        [XmlElement(ElementName = "RuleType")]
        public RuleType RuleType
        {
            get { return _ruleType; }
            set { _ruleType = value; }
        }


        /// <summary>
        /// 视频类型
        /// 0：实时视频
        /// 1：录播视频
        /// 3：在线视频
        /// 4：录像回放
        /// 5：录像下载
        /// 6：图片回放
        /// 7：图片下载
        /// </summary>
        [XmlElement(ElementName = "VideoType")]
        public VideoType VideoType
        {
            get { return _videoType; }
            set { _videoType = value; }
        }

    }
}
