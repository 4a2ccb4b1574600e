/*
 * Models a saved window layout as an XML tree. A Layout root holds the main window, replay search
 * and replay timeline sections plus a list of ScreenScenario entries. Each ScreenScenario holds
 * window size, position and state, plus a list of ScenarioDataEntity items, each naming a scenario
 * type and resource ID. Every constructor fills its members with defaults. Because XmlSerializer
 * runs the parameterless constructor before applying elements, an element missing from the XML
 * keeps its default and never leaves a null child.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Common
{
    /// <summary>
    /// 布局场景信息
    /// </summary>
    [System.Serializable]
    [XmlRoot("Layout")]
    public class ScenarioLayoutEntity : EntityBase
    {
        private MainWindowScenarioInfoEntity mainWindowScenario;
        private ReplaySearchScenarioInfoEntity replaySearchScenario;
        private ReplayTimeLineScenarioInfoEntity replayTimeLineScenario;
        private List<ScreenScenario> screenScenarioList;

        /// <summary>
        /// Sections start as new empty objects and the screen list starts empty, so a new layout
        /// serializes without null sections.
        /// </summary>
        public ScenarioLayoutEntity()
        {
            this.MainWindowScenario = new MainWindowScenarioInfoEntity();
            this.ReplaySearchScenario = new ReplaySearchScenarioInfoEntity();
            this.ReplayTimeLineScenario = new ReplayTimeLineScenarioInfoEntity();
            this.ScreenScenarioList = new List<ScreenScenario>();
        }

        /// <summary>
        /// 主窗体场景化信息
        /// </summary>
        [XmlElement("MainWindow")]
        public MainWindowScenarioInfoEntity MainWindowScenario
        {
            get { return this.mainWindowScenario; }
            set { this.mainWindowScenario = value; }
        }

        /// <summary>
        /// 录像回放查询界面场景化信息
        /// </summary>
        [XmlElement("ReplaySearchScenarioInfo")]
        public ReplaySearchScenarioInfoEntity ReplaySearchScenario
        {
            get { return this.replaySearchScenario; }
            set { this.replaySearchScenario = value; }
        }

        /// <summary>
        /// 录像回放时间轴界面场景化信息
        /// </summary>
        [XmlElement("ReplayTimeLineScenarioInfo")]
        public ReplayTimeLineScenarioInfoEntity ReplayTimeLineScenario
        {
            get { return this.replayTimeLineScenario; }
            set { this.replayTimeLineScenario = value; }
        }

        /// <summary>
        /// 多屏窗体场景化信息列表
        /// </summary>
        [XmlArrayItem("ScreenScenario")]
        [XmlArray("ScreenScenarioList")]
        public List<ScreenScenario> ScreenScenarioList
        {
            // An empty list still serializes as an empty ScreenScenarioList element.
            get { return this.screenScenarioList; }
            set { this.screenScenarioList = value; }
        }
    }

    /// <summary>
    /// 展现场景化信息
    /// </summary>
    [System.Serializable]
    public class ScreenScenario
    {
        /// <summary>
        /// Screen identifier kept as text, defaulting to "1".
        /// </summary>
        private string screenId;
        private bool isPrimaryScreen;
        private double windowWidth;
        private double windowHeight;
        private double windowLocationLeft;
        private double windowLocationTop;
        /// <summary>
        /// Free text. "MaxSize" is the only value this code sets.
        /// </summary>
        private string windowState;
        private List<ScenarioDataEntity> scenarioDataList;

        /// <summary>
        /// Defaults: screen "1", not primary, 600 wide by 800 high, placed at 0,0, state "MaxSize",
        /// and no scenario data. Any element present in the XML replaces the matching default.
        /// </summary>
        public ScreenScenario()
        {
            this.ScreenId = "1";
            this.IsPrimaryScreen = false;
            this.WindowWidth = 600;
            this.WindowHeight = 800;
            this.WindowLocationLeft = 0;
            this.WindowLocationTop = 0;
            this.WindowState = "MaxSize";
            this.ScenarioDataList = new List<ScenarioDataEntity>();
        }

        /// <summary>
        /// 屏幕ID
        /// </summary>
        [XmlElement(ElementName = "ScreenId")]
        public string ScreenId
        {
            get { return this.screenId; }
            set { this.screenId = value; }
        }

        /// <summary>
        /// 是否是主屏
        /// </summary>
        [XmlElement(ElementName = "IsPrimaryScreen")]
        public bool IsPrimaryScreen
        {
            get { return this.isPrimaryScreen; }
            set { this.isPrimaryScreen = value; }
        }

        /// <summary>
        /// 窗体宽度
        /// </summary>
        [XmlElement("Width")]
        public double WindowWidth
        {
            get { return this.windowWidth; }
            set { this.windowWidth = value; }
        }

        /// <summary>
        /// 窗体高度
        /// </summary>
        [XmlElement("Height")]
        public double WindowHeight
        {
            get { return this.windowHeight; }
            set { this.windowHeight = value; }
        }

        /// <summary>
        /// 窗体X 偏移
        /// </summary>
        [XmlElement("LocationLeft")]
        public double WindowLocationLeft
        {
            get { return this.windowLocationLeft; }
            set { this.windowLocationLeft = value; }
        }

        /// <summary>
        /// 窗体Y 偏移
        /// </summary>
        [XmlElement("LocationTop")]
        public double WindowLocationTop
        {
            get { return this.windowLocationTop; }
            set { this.windowLocationTop = value; }
        }

        /// <summary>
        /// 窗体最大最小状态
        /// </summary>
        [XmlElement("WindowState")]
        public string WindowState
        {
            get { return this.windowState; }
            set { this.windowState = value; }
        }


        [XmlArray("ScenarioDataList")]
        [XmlArrayItem("ScenarioData")]
        public List<ScenarioDataEntity> ScenarioDataList
        {
            // Each item names one scenario shown in this screen's window.
            get { return this.scenarioDataList; }
            set { this.scenarioDataList = value; }
        }
    }

    /// <summary>
    /// 单个窗体内的场景化信息
    /// </summary>
    [System.Serializable]
    public class ScenarioDataEntity
    {
        private ScenarioType scenarioType;

        private string scenarioId;

        /// <summary>
        /// A new item points at a Map scenario with an empty resource ID until both are filled in.
        /// </summary>
        public ScenarioDataEntity()
        {
            this.ScenarioType = ScenarioType.Map;
            this.ScenarioId = string.Empty;
        }

        /// <summary>
        /// 主窗体中所展现的场景的种类
        /// </summary>
        [XmlElement(ElementName = "ScenarioType")]
        public ScenarioType ScenarioType
        {
            get { return this.scenarioType; }
            set { this.scenarioType = value; }
        }

        /// <summary>
        /// 所展现场景的资源ID
        /// </summary>
        [XmlElement(ElementName = "ScenarioId")]
        public string ScenarioId
        {
            get { return this.scenarioId; }
            set { this.scenarioId = value; }
        }
    }
}
