/*
 * Holds a camera name together with a list of entries of the same type, so instances can nest into
 * a tree.
 */
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 摄像机名称对象
    /// </summary>
    public class SystemLogCameraInfo
    {
        /// <summary>
        /// Left null until assigned, so callers must set a list before adding to it.
        /// </summary>
        private List<SystemLogCameraInfo> cameraNameList;
        /// <summary>
        /// 摄像机名称对象
        /// </summary>
        public List<SystemLogCameraInfo> CameraNameList
        {
            get { return cameraNameList; }
            set { cameraNameList = value; }
        }

        private string cameraName;
        /// <summary>
        /// 摄像机名称
        /// </summary>
        public string CameraName
        {
            get { return cameraName; }
            set { cameraName = value; }
        }
    }
}
