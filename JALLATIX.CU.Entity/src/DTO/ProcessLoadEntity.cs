/*
 * Snapshot of load figures for the machine and for two named processes, the player and the TV
 * wall. Each instance stamps its own creation time. The nine numeric readings can be rendered as
 * one comma-separated row, and HeaderString supplies the matching column names for log or table
 * style output.
 */
using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 父子窗体通讯实体
    /// </summary>
    public class ProcessLoadEntity
    {
        /// <summary>
        /// 共性-最后更新时间
        /// </summary>
        private DateTime lastModifyTime;

        /// <summary>
        /// ProcessLoadEntity
        /// </summary>
        public ProcessLoadEntity()
        {
            // The stamp is local time taken at construction; it is not refreshed when load values
            // are changed later.
            this.LastModifyTime = DateTime.Now;
        }

        /// <summary>
        /// 媒体播放进程
        /// </summary>
        public string MediaProcessName
        {
            get { return "eivs_player"; }
        }

        /// <summary>
        /// 电视墙进程
        /// </summary>
        public string TvwallProcessName
        {
            get { return "eivs_tvwall"; }
        }

        /// <summary>
        /// 共性-最后更新时间
        /// </summary>
        public DateTime LastModifyTime
        {
            get { return this.lastModifyTime; }
            set { this.lastModifyTime = value; }
        }

        /// <summary>
        /// CPU使用情况
        /// </summary>
        public decimal CPULoad { get; set; }

        /// <summary>
        /// 内存使用情况
        /// </summary>
        public uint MemoryLoad { get; set; }

        /// <summary>
        /// 内存，剩余可用数
        /// </summary>
        public ulong AvailPhys { get; set; }

        /// <summary>
        /// 实际物理内存
        /// </summary>
        public long PhysMemorySize { get; set; }

        /// <summary>
        /// 虚拟内存
        /// </summary>
        public long VirtualMemorySize { get; set; }

        /// <summary>
        /// 媒体播放进程实际物理内存
        /// </summary>
        public long PhysMemorySizeMediaProcess { get; set; }

        /// <summary>
        /// 媒体播放进程虚拟内存
        /// </summary>
        public long VirtualMemorySizeMediaProcess { get; set; }

        /// <summary>
        /// 电视墙进程实际物理内存
        /// </summary>
        public long PhysMemorySizeTvwallProcess { get; set; }

        /// <summary>
        /// 电视墙进程虚拟内存
        /// </summary>
        public long VirtualMemorySizeTvwallProcess { get; set; }

        /// <summary>
        /// 所有属性当前值，以逗号分隔的字符串
        /// </summary>
        /// <returns>属性当前值</returns>
        public string ValuesString()
        {
            // Values are written in the same order as the names in HeaderString, so adding,
            // removing or reordering a property here needs the same change there, or rows and
            // header go out of step. Formatting follows the current culture, which sets the
            // decimal separator used for CPULoad.
            string processLoadString = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", this.CPULoad, this.MemoryLoad, this.AvailPhys, this.PhysMemorySize, this.VirtualMemorySize, this.PhysMemorySizeMediaProcess, this.VirtualMemorySizeMediaProcess, this.PhysMemorySizeTvwallProcess, this.VirtualMemorySizeTvwallProcess);
            return processLoadString;
        }

        /// <summary>
        /// 所有属性字段名称，以逗号分隔字符串
        /// </summary>
        /// <returns>属性字段名称</returns>
        public string HeaderString()
        {
            // Fixed text, not built by reflection, so it lists exactly the nine figures of
            // ValuesString and leaves out LastModifyTime and the two process names.
            string resultString = "CPULoad, MemoryLoad, AvailPhys, PhysMemorySize,VirtualMemorySize, PhysMemorySizeMediaProcess, VirtualMemorySizeMediaProcess,PhysMemorySizeTvwallProcess, VirtualMemorySizeTvwallProcess";
            return resultString;
        }
    }
}
