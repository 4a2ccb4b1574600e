using System.Collections.Generic;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Holds the in-memory face-recognition state of one camera. It carries no XML attributes, and
    /// every reference or list may be null until assigned.
    /// </summary>
    public class FaceSceneEntity
    {
        /// <summary>
        /// 摄像机实体
        /// </summary>
        public CameraEntity Camera { get; set; }

        /// <summary>
        /// 检测规则ID
        /// </summary>
        public string RuleID { get; set; }

        /// <summary>
        /// 人脸识别方案ID
        /// </summary>
        public string PlanID { get; set; }

        /// <summary>
        /// 人脸识别方案码流来源
        /// </summary>
        public VideoType VideoType { get; set; }

        /// <summary>
        /// 当前摄像机启动的是判定服务还是比对服务
        /// </summary>
        public FaceRecognitionServiceType ServiceType { get; set; }

        /// <summary>
        /// 当前摄像机方案状态
        /// </summary>
        public PlanActiveFlagType ActiveFlag { get; set; }

        /// <summary>
        /// 方案信息
        /// </summary>
        public PlanInfoEntity PlanInfo { get; set; }

        /// <summary>
        /// 录像信息
        /// </summary>
        public RecordInfoEntity RecordInfo { get; set; }

        /// <summary>
        /// 人脸识别信息
        /// </summary>
        public FaceRecognitionInfoEntity FaceRecognitionInfo { get; set; }

        /// <summary>
        /// 录像时间段
        /// </summary>
        public List<RecordInfo> RecordList { get; set; }
    }
}
