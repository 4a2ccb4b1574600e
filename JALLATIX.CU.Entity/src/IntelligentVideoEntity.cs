/*
 * Holds camera and stream ids, a video type, a recording start and stop time and a split size as a
 * plain in-memory object. It has no XML mapping attributes, unlike the message types.
 */
namespace JALLATIX.CU.Entity
{
    using JALLATIX.CU.Entity.Enums;
    using System;

    public class IntelligentVideoEntity
    {
        private string cameraId;
        private string streamId;
        private VideoType videoType;
        /// <summary>
        /// Both times default to DateTime.MinValue when unset, and nothing here checks that the
        /// stop time falls after the start time, so callers must check the range themselves.
        /// </summary>
        private System.DateTime recordStartTime;
        private System.DateTime recordStopTime;
        /// <summary>
        /// As a uint, the split size cannot be negative and defaults to 0; nothing here sets a unit
        /// or an upper limit for it.
        /// </summary>
        private uint splitSize;

        public string CameraID
        {
            get
            {
                return this.cameraId;
            }
            set
            {
                this.cameraId = value;
            }
        }

        public string StreamID
        {
            get
            {
                return this.streamId;
            }
            set
            {
                this.streamId = value;
            }
        }

        public VideoType VideoType
        {
            get
            {
                return this.videoType;
            }
            set
            {
                this.videoType = value;
            }
        }

        public System.DateTime RecordStartTime
        {
            get
            {
                return this.recordStartTime;
            }
            set
            {
                this.recordStartTime = value;
            }
        }

        public System.DateTime RecordStopTime
        {
            get
            {
                return this.recordStopTime;
            }
            set
            {
                this.recordStopTime = value;
            }
        }

        public uint SplitSize
        {
            get
            {
                return this.splitSize;
            }
            set
            {
                this.splitSize = value;
            }
        }
    }
}
