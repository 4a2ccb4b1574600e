/*
 * Types that XmlSerializer maps to and from XML for a TV wall sequence, its cells and a start
 * result. A TvWallSequenceEntity holds its SequenceCellEntity items under a SequenceCellList
 * wrapper element, with one SequenceCell element per item. It also carries identifiers, action and
 * browse types, status flags and a return code. StartResultEntity is a separate record of wall,
 * window and transaction IDs.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    [XmlRoot("TvWallSequence"), Serializable()]
    public class TvWallSequenceEntity
    {
        [XmlArray("SequenceCellList"), XmlArrayItem("SequenceCell")]
        public List<SequenceCellEntity> SequenceCellList { get; set; }
        [XmlElement("SequenceGuid")]
        public string SequenceGuid { get; set; }
        [XmlElement("TVWallID")]
        public int TVWallID { get; set; }
        [XmlElement("SequenceId")]
        public string SequenceId { get; set; }
        [XmlElement("ActionType")]
        public TvWallActionType ActionType { get; set; }
        [XmlElement("BrowseType")]
        public TVWallBrowseType BrowseType { get; set; }
        [XmlElement("IsCloseVideo")]
        public Boolean IsCloseVideo { get; set; }
        [XmlElement("IsRunning")]
        public Boolean IsRunning { get; set; }
        [XmlElement("IsPause")]
        public Boolean IsPause { get; set; }
        [XmlElement("IsDownWall")]
        public Boolean IsDownWall { get; set; }
        [XmlElement("RetCode")]
        public int RetCode { get; set; }
        [XmlElement("IsNeedUpdateTmpScene")]
        public Boolean IsNeedUpdateTmpScene { get; set; }
    }

    /// <summary>
    /// The XmlRoot name applies only when a cell is serialized on its own; inside a sequence, the
    /// XmlArrayItem name SequenceCell is used instead.
    /// </summary>
    [XmlRoot("SequenceCellEntity"), Serializable()]
    public class SequenceCellEntity
    {
        [XmlElement("CellID")]
        public int CellID { get; set; }
        [XmlElement("CameraCode")]
        public string CameraCode { get; set; }
        /// <summary>
        /// The property name differs from its element name, so the XML tag is Preset.
        /// </summary>
        [XmlElement("Preset")]
        public string PresetLocation { get; set; }
        [XmlElement("SwitchBrowseType")]
        public TVWallBrowseType SwitchBrowseType { get; set; }
        [XmlElement("StreamID")]
        public int StreamID { get; set; }
    }


    [XmlRoot("StartResult"), Serializable()]
    public class StartResultEntity
    {
        [XmlElement("TVWallID")]
        public int TVWallID { get; set; }
        [XmlElement("WndID")]
        public int WndID { get; set; }
        [XmlElement("TransID")]
        public int TransID { get; set; }
    }
}
