using System;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 录像段信息（平台检索结果或本地录像文件）。时间为UTC；偏移量是检索区间裁掉的头尾。
    /// </summary>
    [Serializable]
    public class RecordInfo
    {
        public string CameraCode { get; set; }

        public string CameraName { get; set; }

        public string IsShadowDev { get; set; }

        public string NvrCode { get; set; }

        public string MbuDomain { get; set; }

        public RecordCameraEntity CameraEntity { get; set; }

        public RecordType RecordType { get; set; }

        public StorageType StorageType { get; set; }

        public RecordLocalFileType LocalFileType { get; set; }

        public RecordDownloadEncryptType EncryptType { get; set; }

        public DateTime OperationTime { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public TimeSpan StartTimeOffset { get; set; }

        public TimeSpan EndTimeOffset { get; set; }

        /// <summary>
        /// 实际开始时间：开始时间加上被裁掉的开头
        /// </summary>
        public DateTime RealStartTime
        {
            get { return StartTime + StartTimeOffset; }
        }

        /// <summary>
        /// 实际结束时间：结束时间减去被裁掉的结尾
        /// </summary>
        public DateTime RealEndTime
        {
            get { return EndTime - EndTimeOffset; }
        }

        public string FileName { get; set; }

        public string LocalFileName { get; set; }

        public bool IsSelected { get; set; }

        public RecordInfo Clone()
        {
            return (RecordInfo)MemberwiseClone();
        }
    }
}
