/*
 * Describes a camera switching sequence. CameraList is split into consecutive groups of PaneCount
 * cameras, one group shown at a time. GroupCount, GetCurrentCameras, NextGroupIndex and
 * PreviousGroupIndex all depend on CameraList being non-null and PaneCount being non-zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("CameraSwitchInfo")]
    public class SequenceEntity : EntityBase
    {
        public SequenceEntity()
        {
            // PaneCount defaults to 1, because GroupCount divides by it. A value of 0 makes
            // GroupCount throw DivideByZeroException.
            PaneCount = 1;
        }

        private List<SequenceCameraEntity> _cameraList;

        [XmlArray("CameraList")]
        [XmlArrayItem("CameraInfo")]
        public List<SequenceCameraEntity> CameraList
        {
            get { return _cameraList; }
            set { _cameraList = value; }
        }

        private bool _isGroup;

        /// <summary>
        /// This property has no XML attribute and no XmlIgnore, so XmlSerializer still writes it as
        /// an IsGroup element.
        /// </summary>
        public bool IsGroup
        {
            get { return _isGroup; }
            set { _isGroup = value; }
        }

        private String _sequenceID;

        [XmlElement("CameraSwitchID")]
        public String SequenceID
        {
            get { return _sequenceID; }
            set { _sequenceID = value; }
        }

        private int _paneCount;

        [XmlElement("SwitchWindowNum")]
        public int PaneCount
        {
            get { return _paneCount; }
            set { _paneCount = value; }
        }

        private String _sequenceName;

        [XmlElement("CameraSwitchName")]
        public String SequenceName
        {
            get { return _sequenceName; }
            set { _sequenceName = value; }
        }

        [XmlIgnore]
        public int GroupCount
        {
            get
            {
                // Rounds up so the last partial group counts. For example, 7 cameras with
                // PaneCount 3 gives 7 % 3 = 1, so the result is 7 / 3 + 1 = 3 groups.
                return CameraList.Count % PaneCount == 0 ? (CameraList.Count / PaneCount) : (CameraList.Count / PaneCount + 1);
            }
        }

        private bool _isTemp;

        public bool IsTemp
        {
            get { return _isTemp; }
            set { _isTemp = value; }
        }


        /// <summary>
        /// Returns group p. For example, with 7 cameras and PaneCount 3, p = 2 gives index 6 and
        /// countIndex 8. countIndex is clamped to 6, so GetRange(6, 1) returns only the last
        /// camera. If p is past the last group, GetRange throws.
        /// </summary>
        public List<SequenceCameraEntity> GetCurrentCameras(int p)
        {
            int index = this.PaneCount * p;
            int countIndex = index + this.PaneCount - 1;
            if (!(countIndex < this.CameraList.Count))
            {
                countIndex = this.CameraList.Count - 1;
            }

            return this.CameraList.GetRange(index, countIndex - index + 1);
        }

        public int NextGroupIndex(int groupIndex)
        {
            // Wraps forward. With 3 groups, index 2 goes back to 0.
            if (groupIndex < (GroupCount - 1))
            {
                groupIndex++;
            }
            else
            {
                groupIndex = 0;
            }
            return groupIndex;
        }

        public int PreviousGroupIndex(int groupIndex)
        {
            // Wraps backward. Index 0 goes to the last group, GroupCount - 1.
            if (groupIndex == 0)
            {
                groupIndex = GroupCount - 1;
            }
            else
            {
                groupIndex--;
            }
            return groupIndex;
        }
    }
}
