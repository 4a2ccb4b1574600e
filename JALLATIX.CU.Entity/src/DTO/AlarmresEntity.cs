/*
 * Carries one alarm-resource record, an ID plus X and Y coordinates and a map field, between
 * XmlSerializer and the caller under the root element Alarmres. Each property reads and writes
 * only its own backing field with no checks.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 报警资源实体
    /// </summary>
    [Serializable]
    [XmlRoot("Alarmres")]
    public class AlarmresEntity
    {
        /// <summary>
        /// Backing fields default to 0, which is also what XmlSerializer leaves when an element is
        /// absent from the XML.
        /// </summary>
        private int _ID;
        private int _X;
        private int _Y;
        private int _MapName;

        /// <summary>
        /// 点击报警地址的ID
        /// </summary>
        [XmlElement("ID")]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// 点击报警地址地址的X坐标
        /// </summary>
        [XmlElement("X")]
        public int X
        {
            get { return _X; }
            set { _X = value; }
        }

        /// <summary>
        /// 点击报警标记地址的Y坐标
        /// </summary>
        [XmlElement("Y")]
        public int Y
        {
            get { return _Y; }
            set { _Y = value; }
        }

        /// <summary>
        /// 地图名称
        /// </summary>
        [XmlElement("MapName")]
        public int MapName
        {
            get { return _MapName; }
            set { _MapName = value; }
        }
    }
}
