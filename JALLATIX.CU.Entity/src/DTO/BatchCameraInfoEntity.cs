/*
 * Holds one camera's code, IP address, name and model, plus a selection flag and an operation
 * outcome for that camera. Each setter stores the new value in its backing field. Every setter
 * except CameraCode's then passes a lambda naming its own property to the base class's
 * NotifyPropertyChanged.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public class BatchCameraInfoEntity:EntityBase
    {
        private string _CameraCode;
        /// <summary>
        /// 摄像机编码
        /// </summary>
        public string CameraCode
        {
            get { return _CameraCode; }
            // Only stores the value and never calls NotifyPropertyChanged, unlike every other
            // setter in this class.
            set { _CameraCode = value; }
        }
        private bool _IsSelected;
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected
        {
            get { return _IsSelected; }
            // The field is assigned before the notification, so a handler that reads IsSelected
            // sees the new value.
            set { _IsSelected = value; NotifyPropertyChanged(()=>IsSelected); }
        }

        private string _IpAddress;
        /// <summary>
        /// 摄像机IP地址
        /// </summary>
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; NotifyPropertyChanged(()=>IpAddress); }
        }
        private string _CameraName;
        /// <summary>
        /// 摄像机名称
        /// </summary>
        public string CameraName
        {
            get { return _CameraName; }
            set { _CameraName = value; NotifyPropertyChanged(()=>CameraName); }
        }
        private string _CameraModelType;
        /// <summary>
        /// 摄像机型号
        /// </summary>
        public string CameraModelType
        {
            get { return _CameraModelType; }
            set { _CameraModelType = value; NotifyPropertyChanged(()=>CameraModelType); }
        }

        /// <summary>
        /// Starts as true, so an item reads as successful until something sets it to false.
        /// </summary>
        private bool _IsSuccess = true;

        /// <summary>
        /// 操作是否成功
        /// </summary>
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; NotifyPropertyChanged(() => IsSuccess); }
        }
        /// <summary>
        /// Has no default and stays null until a result is assigned.
        /// </summary>
        private string _ResultCode;
        /// <summary>
        /// 操作结果
        /// </summary>
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; NotifyPropertyChanged(() => ResultCode); }
        }

    }
}
