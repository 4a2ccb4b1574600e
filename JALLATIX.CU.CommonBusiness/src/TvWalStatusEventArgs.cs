using JALLATIX.CU.Entity;
using System;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// TV上墙状态改变
    /// </summary>
    public class TvWalStatusEventArgs : EventArgs
    {
        /// <summary>
        /// 上墙状态
        /// </summary>
        private int status;

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get => status; private set => status = value; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="status">上墙状态</param>
        public TvWalStatusEventArgs(OnWallStatus status) {
            // Stored as the enum's integer value, unchecked, so listeners must compare Status
            // against (int)OnWallStatus members.
            this.Status = (int)status;
        }
    }
}
