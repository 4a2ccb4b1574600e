/*
 * Pairs a camera name with a result text, raising a change notification on each assignment so
 * listeners can refresh.
 */
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 录像搜索失败信息实体。
    /// </summary>
    public class RecordSearchFaildInfoEntity : EntityBase
    {
        /// <summary>
        /// 保存摄像头名。
        /// </summary>
        private string cameraName;

        /// <summary>
        /// 保存结果。
        /// </summary>
        private string result;

        /// <summary>
        /// 摄像头名。
        /// </summary>
        public string CameraName
        {
            get
            {
                return cameraName;
            }
            // The notification fires even when the new value equals the old one.
            set
            {
                cameraName = value;
                NotifyPropertyChanged(() => CameraName);
            }
        }

        /// <summary>
        /// 结果。
        /// </summary>
        public string Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
                NotifyPropertyChanged(() => Result);
            }
        }
    }
}
