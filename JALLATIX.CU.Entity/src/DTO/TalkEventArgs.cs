/*
 * Event data naming a camera and whether talk is on for it.
 */
using System;

namespace JALLATIX.CU.Entity.DTO
{
    public class TalkEventArgs : EventArgs
    {
        /// <summary>
        /// 摄像机编码
        /// </summary>
        private string _cameraCode;

        public string CameraCode
        {
            get { return _cameraCode; }
            set { _cameraCode = value; }
        }

        /// <summary>
        /// 是否开启对讲
        /// </summary>
        private bool _isTalking;

        public bool IsTalking
        {
            get { return _isTalking; }
            set { _isTalking = value; }
        }
    }
}
