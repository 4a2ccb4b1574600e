/*
 * Describes a page of results under a PAGE_INFO root, with element names that match the property
 * names.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    [Serializable, XmlRoot("PAGE_INFO")]
    public class PageInfoEntity
    {
        /// <summary>
        /// Both indexes are uint, so they start at 0 and cannot go negative; nothing checks that
        /// FROM_INDEX is no greater than TO_INDEX.
        /// </summary>
        private uint fromIndex;
        [XmlElement(ElementName = "FROM_INDEX")]
        public virtual uint FROM_INDEX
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

        private uint toIndex;
        [XmlElement(ElementName = "TO_INDEX")]
        public virtual uint TO_INDEX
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

        /// <summary>
        /// REAL_NUM is held as a string, not a number, and is not compared with the index range.
        /// </summary>
        private string realNum;
        [XmlElement(ElementName = "REAL_NUM")]
        public virtual string REAL_NUM
        {
            get
            {
                return realNum;
            }
            set
            {
                realNum = value;
            }
        }
    }
}
