using System;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 共享标签：表明设备\摄像头被共享的状态
    /// </summary>
    [Flags]
    public enum DeviceExtentionStatusType
    {
        /// <summary>
        /// Each label is one bit, so one value can hold several; BackupPlan | CruisePlan is 4 + 64
        /// = 68.
        /// </summary>
        None = 0,
        Prerecord = 1,//预录标签
        RecordPlan = 2,//录像标签
        BackupPlan = 4,//备份标签
        CapturePlan = 1 << 3,//抓拍标签
        AnalysisFaceCapPlan = 1 << 4,//人脸抓拍标签
        PrestationPlan = 1 << 5,//预置位操作标签
        CruisePlan = 1 << 6,//巡航标签
        AnalysisFaceRegPlan = 1 << 7,//人脸识别标签
        AnalysisActionPlan = 1 << 8,//行为分析标签
        AnalysisRecordPlan = 1 << 9,//交通事件标签
    }
}
