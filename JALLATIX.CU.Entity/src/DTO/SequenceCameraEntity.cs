/*
 * Defines two XML shapes for cameras in a switching sequence. SequenceCameraEntity holds one
 * camera's code, preset, play time and stream IDs. DecSequenceCameraEntity wraps a list of
 * DecSequenceCameraInfo, which carries only a code and an interval.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("CameraInfo")]
    public class SequenceCameraEntity : EntityBase
    {
        /// <summary>
        /// The constructor fills in defaults, so a camera built in code or read from XML without
        /// these elements starts with the default play time. Both stream IDs start at -1 rather
        /// than 0.
        /// </summary>
        public SequenceCameraEntity()
        {
            this.PlayTimeSpan = DefaultPlayTimeSpan;
            this.LiveStreamID = -1;
            this.TVWallStreamID = -1;
        }

        /// <summary>
        /// Default value for PlayTimeSpan, written to XML in the StopTime element.
        /// </summary>
        public const int DefaultPlayTimeSpan = 30;

        private String _cameraName;

        /// <summary>
        /// The name is never serialized, so only CameraCode identifies the camera in the XML.
        /// </summary>
        [XmlIgnore]
        public String CameraName
        {
            get { return _cameraName; }
            set { _cameraName = value; }
        }

        private String _cameraCode;

        [XmlElement("CameraCode")]
        public String CameraCode
        {
            get { return _cameraCode; }
            set { _cameraCode = value; }
        }

        private String _presetLocation;

        [XmlElement("Preset")]
        public String PresetLocation
        {
            get { return _presetLocation; }
            set { _presetLocation = value; }
        }

        private int _playTimeSpan;

        /// <summary>
        /// The element is named StopTime, not PlayTimeSpan, so the XML name differs from the
        /// property name.
        /// </summary>
        [XmlElement("StopTime")]
        public int PlayTimeSpan
        {
            get { return _playTimeSpan; }
            set { _playTimeSpan = value; }
        }

        private int _liveStreamID;

        [XmlElement("LiveStreamID")]
        public int LiveStreamID
        {
            get { return _liveStreamID; }
            set { _liveStreamID = value; }
        }

        private int _tvWallStreamID;

        [XmlElement("TVWallStreamID")]
        public int TVWallStreamID
        {
            get { return _tvWallStreamID; }
            set { _tvWallStreamID = value; }
        }
    }

    /// <summary>
    /// Its items are also named CameraInfo, but they hold Code and Interval elements, not the
    /// CameraCode and StopTime elements of SequenceCameraEntity.
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class DecSequenceCameraEntity : EntityBase
    {
        private List<DecSequenceCameraInfo> _sequenceCameraList;

        [XmlArray("CameraList")]
        [XmlArrayItem("CameraInfo")]
        public List<DecSequenceCameraInfo> SequenceCameraList
        {
            get { return _sequenceCameraList; }
            set { _sequenceCameraList = value; }
        }
    }

    [Serializable]
    [XmlRoot("CameraInfo")]
    public class DecSequenceCameraInfo : EntityBase
    {
        private String _cameraCode;

        /// <summary>
        /// The element here is Code, not the CameraCode element used by SequenceCameraEntity.
        /// </summary>
        [XmlElement("Code")]
        public String CameraCode
        {
            get { return _cameraCode; }
            set { _cameraCode = value; }
        }

        private int _intervalTime;

        [XmlElement("Interval")]
        public int Interval
        {
            get { return _intervalTime; }
            set { _intervalTime = value; }
        }

    }
}
