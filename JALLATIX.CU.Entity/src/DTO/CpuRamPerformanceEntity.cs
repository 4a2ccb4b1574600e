/*
 * Holds one node's CPU and memory use as three strings with no result code, so it can repeat as
 * NodeInfo items inside CpuRamPerformanceContentListEntity, which supplies the single ResultCode
 * for the whole list.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    public class CpuRamPerformanceEntity
    {
        /// <summary>
        /// 节点ID
        /// </summary>
        private string nodeCode;
        /// <summary>
        /// CPU总利用率
        /// </summary>
        private string cpu;
        /// <summary>
        /// 内存占用总利用率
        /// </summary>
        private string memory;

        /// <summary>
        /// Element names NodeCode, CPU and Memory match CpuRamPerformanceContentEntity, so the same
        /// child element text maps to either type.
        /// </summary>
        [XmlElement("NodeCode")]
        public string NodeCode
        {
            get
            {
                return nodeCode;
            }
            set
            {
                nodeCode = value;
            }
        }

        [XmlElement("CPU")]
        public string CPU
        {
            get
            {
                return cpu;
            }
            set
            {
                cpu = value;
            }
        }

        [XmlElement("Memory")]
        public string Memory
        {
            get
            {
                return memory;
            }
            set
            {
                memory = value;
            }
        }
    }
}
