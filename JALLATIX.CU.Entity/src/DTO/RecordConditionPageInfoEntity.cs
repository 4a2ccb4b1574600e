/*
 * Adds a FromIndex/ToIndex row range to a report condition, serialized under a Content root.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    [Serializable]
    public class RecordConditionPageInfoEntity : ReportConditionEntity
    {
        private RecordPageInfo pageInfo;

        /// <summary>
        /// Declaring the copy constructor removes the implicit default one, and XmlSerializer needs
        /// a public parameterless constructor, so this empty one is required.
        /// </summary>
        public RecordConditionPageInfoEntity() { }

        /// <summary>
        /// Copies only the nine listed values; PageInfo stays null until set, and a null condition
        /// throws NullReferenceException on the first read.
        /// </summary>
        public RecordConditionPageInfoEntity(ReportConditionEntity condition)
        {
            this.NodeCode = condition.NodeCode;
            this.JuniorDomain = condition.JuniorDomain;
            this.FormType = condition.FormType;
            this.NodeMCode = condition.NodeMCode;
            this.StartTime = condition.StartTime;
            this.EndTime = condition.EndTime;
            this.DiagType = condition.DiagType;
            this.IsExDomain = condition.IsExDomain;
            this.RecordType = condition.RecordType;
        }

        [XmlElement("PageInfo")]
        public RecordPageInfo PageInfo
        {
            get
            {
                return pageInfo;
            }
            set
            {
                pageInfo = value;
            }
        }
    }
}
