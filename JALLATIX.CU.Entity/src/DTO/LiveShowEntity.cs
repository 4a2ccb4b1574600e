/*
 * Holds XML-serializable data objects for live video: a video's position on a map, per-window
 * playback statistics, and a saved live scenario. Each class keeps a private field behind every
 * public property, and XmlElement attributes fix the element names that XmlSerializer reads and
 * writes. LiveScenarioEntity gets its layout and description from ScenarioContent. It falls back
 * to Layout101 or an empty string while that content is null. Those two computed properties are
 * get-only, so XmlSerializer skips them and they never reach the XML.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Serialized with root element "Video". Unlike MapDevicePointEntity, the coordinates here are
    /// whole numbers.
    /// </summary>
    [Serializable]
    [XmlRoot("Video")]
    public class MapVideoEntity
    { 
        private int _id;
        [XmlElement("ID")]
        public int ID { get { return this._id; } set { this._id = value; } }
        private int _x;
        [XmlElement("X")]
        public int X { get { return this._x; } set { this._x = value; } }
        private int _y;
        [XmlElement("Y")]
        public int Y { get { return this._y; } set { this._y = value; } }
        private int _mapName;
        [XmlElement("MapName")]
        public int MapName { get { return this._mapName; } set { this._mapName = value; } }
    }

    /// <summary>
    /// Has no XmlRoot attribute, so when it is serialized on its own, XmlSerializer names the root
    /// element after the class.
    /// </summary>
    [Serializable]
    public class MediaInfoEntity
    {
        /// <summary>
        /// WndID ties this set of statistics to one playback window.
        /// </summary>
        private int _wndID;
        [XmlElement("WndID")]
        public int WndID { get { return this._wndID; } set { this._wndID = value; } }

        private int _audioStatus;
        [XmlElement("AudioStatus")]
        public int AudioStatus { get { return this._audioStatus; } set { this._audioStatus = value; } }

        private int _fps;
        [XmlElement("FPS")]
        public int FPS { get { return this._fps; } set { this._fps = value; } }

        private int _videoCodeRate;
        [XmlElement("VideoCodeRate")]
        public int VideoCodeRate { get { return this._videoCodeRate; } set { this._videoCodeRate = value; } }

        /// <summary>
        /// Each code rate has both a current value and an average value; the class stores whatever
        /// it is given and does not compute either one.
        /// </summary>
        private int _videoCodeRateAverage;
        [XmlElement("VideoCodeRateAverage")]
        public int VideoCodeRateAverage { get { return this._videoCodeRateAverage; } set { this._videoCodeRateAverage = value; } }

        private int _audioCodeRate;
        [XmlElement("AudioCodeRate")]
        public int AudioCodeRate { get { return this._audioCodeRate; } set { this._audioCodeRate = value; } }

        private int _audioCodeRateAverage;
        [XmlElement("AudioCodeRateAverage")]
        public int AudioCodeRateAverage { get { return this._audioCodeRateAverage; } set { this._audioCodeRateAverage = value; } }

        /// <summary>
        /// VideoFormat and LossTolerance are kept as text exactly as received, not parsed into
        /// numbers or enums.
        /// </summary>
        private string _videoFormat;
        [XmlElement("VideoFormat")]
        public string VideoFormat { get { return this._videoFormat; } set { this._videoFormat = value; } }

        private int _resolutionWidth;
        [XmlElement("ResolutionWidth")]
        public int ResolutionWidth { get { return this._resolutionWidth; } set { this._resolutionWidth = value; } }

        private int _resolutionHeight;
        [XmlElement("ResolutionHeight")]
        public int ResolutionHeight { get { return this._resolutionHeight; } set { this._resolutionHeight = value; } }

        private string _lossTolerance;
        [XmlElement("LossTolerance")]
        public string LossTolerance { get { return this._lossTolerance; } set { this._lossTolerance = value; } }

        /// <summary>
        /// X and Y use the same element names as MapVideoEntity but are stored separately for each
        /// window.
        /// </summary>
        private int _x;
        [XmlElement("X")]
        public int X { get { return this._x; } set { this._x = value; } }

        private int _y;
        [XmlElement("Y")]
        public int Y { get { return this._y; } set { this._y = value; } }
    }

    /// <summary>
    /// Serialized with root "ScenarioInfo". The XML elements "ID" and "Name" map to ScenarioID and
    /// ScenarioName.
    /// </summary>
    [Serializable]
    [XmlRoot("ScenarioInfo")]
    public class LiveScenarioEntity : EntityBase
    {
        private string _scenarioID;
        [XmlElement("ID")]
        public string ScenarioID { get { return this._scenarioID; } set { this._scenarioID = value; } }
        private string _scenarioName;
        [XmlElement("Name")]
        public string ScenarioName { get { return this._scenarioName; } set { this._scenarioName = value; } }
        /// <summary>
        /// 窗口布局
        /// </summary>
        public PlayerLayoutType ScenarioLayout
        {
            get
            {
                // With no content loaded yet, callers still get a usable single-window default
                // instead of a null dereference.
                if (null == ScenarioContent)
                    return PlayerLayoutType.Layout101;
                else
                    return ScenarioContent.WndLayout;
            }
        }
        /// <summary>
        /// 实况内容
        /// </summary>
        private ScenarioLiveShowEntity _scenarioContent;
        /// <summary>
        /// This property has no XmlElement attribute, so XmlSerializer uses the default element
        /// name "ScenarioContent".
        /// </summary>
        public ScenarioLiveShowEntity ScenarioContent { get { return this._scenarioContent; } set { this._scenarioContent = value; } }

        /// <summary>
        /// 场景描述
        /// </summary>
        public string ScenarioDiscription
        {
            // Get-only and not serialized. Empty while there is no scenario content. LiveCount
            // fills {0} of the resource text, so a text "{0} windows" with 4 gives
            // "4 windows".
            get
            {
                if (null == ScenarioContent)
                    return string.Empty;
                return string.Format(JALLATIX.EIVS.CoreService.Extensions.StringExtensions.FindResource("ScenarioDiscriptionLiveCount"), ScenarioContent.LiveCount);
            }
        }

        /// <summary>
        /// Stored and serialized directly as "Layout". It is separate from ScenarioLayout, which is
        /// always read from the content's WndLayout.
        /// </summary>
        private TVWallLayout _layout;
        [XmlElement("Layout")]
        public TVWallLayout Layout { get { return this._layout; } set { this._layout = value; } }

    }
}
