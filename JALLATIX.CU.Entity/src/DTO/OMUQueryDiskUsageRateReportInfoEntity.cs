/*
 * Carries the device, virtual-disk and node names and a value for a device whose disk usage has
 * reached a threshold. Unlike the neighbouring entities, it has no XML mapping attributes and is
 * not marked Serializable.
 */
using System.Xml.Serialization;
using System.Security.Cryptography;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 磁盘利用率到达门限的设备信息实体类
    /// </summary>
    public class OMUQueryDiskUsageRateReportInfoEntity
    {
        //设备名称
        private string _DevName;
        //虚拟磁盘名
        private string _RaidName;
        //所属节点名
        private string _NodeName;
        //数值
        private string _DevValue;

        #region 属性
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DevName
        {
            set { this._DevName = value; }
            get { return this._DevName; }
        }

        /// <summary>
        /// 虚拟磁盘名
        /// </summary>
        public string RaidName
        {
            set { this._RaidName = value; }
            get { return this._RaidName; }
        }

        /// <summary>
        /// 所属节点名
        /// </summary>
        public string NodeName
        {
            set { this._NodeName = value; }
            get { return this._NodeName; }
        }

        /// <summary>
        /// 数值
        /// </summary>
        public string DevValue
        {
            // The value is kept as text and is never parsed or range-checked here, so any number
            // format or unit comes from whatever fills it.
            set { this._DevValue = value; }
            get { return this._DevValue; }
        }
        #endregion
    }
}
