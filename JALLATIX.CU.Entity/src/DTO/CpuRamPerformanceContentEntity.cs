/*
 * Holds one node's CPU and memory readings together with a result code, read from or written to a
 * Content-rooted XML document.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    [Serializable]
    public class CpuRamPerformanceContentEntity
    {
        /// <summary>
        /// All four values are kept as strings, so XmlSerializer copies the element text as is; any
        /// number parsing or range check is left to the caller, and a missing element leaves the
        /// field null.
        /// </summary>
        private string resultCode;

        private string nodeCode;

        private string cpu;

        private string memory;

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
