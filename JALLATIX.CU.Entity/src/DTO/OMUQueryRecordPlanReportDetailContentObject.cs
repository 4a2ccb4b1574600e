/*
 * Maps the XML body of a detailed record-plan report: a Content root with a ResultCode element and
 * a List of FaultInfo items, each deserialized into one OMUQueryRecordPlanReportDetaiInfoEntity.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    [System.Serializable]
    public class OMUQueryRecordPlanReportDetailContentObject
    {
        private string _resultCode;

        [XmlElement("ResultCode")]
        public string ResultCode
        {
            get
            {
                return _resultCode;
            }
            set
            {
                _resultCode = value;
            }
        }

        private List<OMUQueryRecordPlanReportDetaiInfoEntity> _RecordPlanReportDetailInfoList;


        /// <summary>
        /// Supplies XmlSerializer's required parameterless constructor and starts the list empty,
        /// so items can be added without a null check.
        /// </summary>
        public OMUQueryRecordPlanReportDetailContentObject() {
            RecordPlanReportDetailInfoList = new List<OMUQueryRecordPlanReportDetaiInfoEntity>();
        }


        /// <summary>
        /// Items here are named FaultInfo, not Info as in the other report lists. XML with Info
        /// children would not bind to this list.
        /// </summary>
        [XmlArray("List")]
        [XmlArrayItem("FaultInfo")]
        public List<OMUQueryRecordPlanReportDetaiInfoEntity> RecordPlanReportDetailInfoList
        {
            get
            {
                return _RecordPlanReportDetailInfoList;
            }
            set
            {
                _RecordPlanReportDetailInfoList = value;
            }
        }
    }
}
