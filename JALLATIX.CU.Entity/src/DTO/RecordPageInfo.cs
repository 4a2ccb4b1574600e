/*
 * Holds a row range as two integers, FromIndex and ToIndex, which default to 0 when unset or
 * absent from the XML.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("PageInfo")]
    [Serializable]
    public class RecordPageInfo
    {
        /// <summary>
        /// No check ties the two bounds, so a ToIndex below FromIndex or negative values pass
        /// through unchanged.
        /// </summary>
        private int fromIndex;

        private int toIndex;

        [XmlElement("FromIndex")]
        public int FromIndex
        {
            get
            {
                return fromIndex;
            }
            set
            {
                fromIndex = value;
            }
        }

        [XmlElement("ToIndex")]
        public int ToIndex
        {
            get
            {
                return toIndex;
            }
            set
            {
                toIndex = value;
            }
        }
    }
}
