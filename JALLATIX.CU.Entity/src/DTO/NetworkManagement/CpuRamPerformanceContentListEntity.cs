/*
 * Reply that lists CPU and memory use for many nodes: one ResultCode for the whole reply and a
 * NodeList holding a NodeInfo element per CpuRamPerformanceEntity, under a Content root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.NetworkManagement
{
    [XmlRoot("Content")]
    [Serializable]
    public class CpuRamPerformanceContentListEntity
    {
        /// <summary>
        /// 结果码
        /// </summary>
        private string resultCode;
        /// <summary>
        /// CPU和内存性能数据
        /// </summary>
        private List<CpuRamPerformanceEntity> cpuRamPerformanceList;

        [XmlElement("ResultCode")]
        public string ResultCode
        {
            get
            {
                return resultCode;
            }
            set
            {
                resultCode = value;
            }
        }

        /// <summary>
        /// CPU和内存性能数据
        /// </summary>
        [XmlArray("NodeList")]
        [XmlArrayItem("NodeInfo")]
        public List<CpuRamPerformanceEntity> CpuRamPerformanceList
        {
            // Returns the stored list itself, so callers that add to it change this reply; it is
            // null until set or deserialized.
            get
            {
                return cpuRamPerformanceList;
            }
            set
            {
                cpuRamPerformanceList = value;
            }
        }
    }
}
