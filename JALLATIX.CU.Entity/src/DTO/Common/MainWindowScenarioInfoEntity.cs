/*
 * Stores the main window's size, position, screen mode, window state, tile layout and skin so they
 * can be saved to and restored from a MainWindow XML element. XmlSerializer creates the object
 * through the default constructor and then sets only the elements present, so a missing element
 * keeps its field's starting value.
 */
using System;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO.Common
{
    /// <summary>
    /// 主窗口场景实体属性
    /// </summary>
    [XmlRootAttribute("MainWindow")]
    [Serializable]
    public class MainWindowScenarioInfoEntity : EntityBase
    {
        /// <summary>
        /// Size and offsets are doubles with no range check; a missing element leaves 0.
        /// </summary>
        private double windowWidth;

        /// <summary>
        /// 主窗口宽度
        /// </summary>
        [XmlElement("Width")]
        public double WindowWidth
        {
            get { return windowWidth; }
            set { windowWidth = value; }
        }

        private double windowHeight;

        /// <summary>
        /// 主窗口高度
        /// </summary>
        [XmlElement("Height")]
        public double WindowHeight
        {
            get { return windowHeight; }
            set { windowHeight = value; }
        }

        private double windowLocationLeft;

        /// <summary>
        /// 主窗口相对于屏幕左上角左边距偏移
        /// </summary>
        [XmlElement("LocationLeft")]
        public double WindowLocationLeft
        {
            get { return windowLocationLeft; }
            set { windowLocationLeft = value; }
        }

        private double windowLocationTop;

        /// <summary>
        /// 主窗口相对于屏幕左上角上边距偏移
        /// </summary> 
        [XmlElement("LocationTop")]
        public double WindowLocationTop
        {
            get { return windowLocationTop; }
            set { windowLocationTop = value; }
        }

        /// <summary>
        /// 大屏模式下的屏幕数
        /// </summary>
        private ScreenModelEnum screenModel;
        /// <summary>
        /// XmlSerializer writes enum members by name, and reading a name that ScreenModelEnum does
        /// not define makes deserialization fail.
        /// </summary>
        [XmlElement("ScreenModel")]
        public ScreenModelEnum ScreenModel
        {
            get { return screenModel; }
            set { screenModel = value; }
        }
        /// <summary>
        /// 窗口状态
        /// </summary>
        private string windowState;
        /// <summary>
        /// Stored as free text; nothing here checks it against a set of allowed states.
        /// </summary>
        [XmlElement("WindowState")]
        public string WindowState
        {
            get { return windowState; }
            set { windowState = value; }
        }
        /// <summary>
        /// An opaque string that this class neither parses nor validates.
        /// </summary>
        private string tileLayout;


        /// <summary>
        /// 平铺布局
        /// </summary>
        [XmlElement("TileLayout")]
        public string TileLayout
        {
            get { return tileLayout; }
            set { tileLayout = value; }
        }
        /// <summary>
        /// 当前界面的颜色：BlackSkin，GreenSkin
        /// </summary>
        private string skin = "BlackSkin";
        /// <summary>
        /// The field starts as "BlackSkin", so a saved file without a CurrentSkin element restores
        /// to BlackSkin instead of null.
        /// </summary>
        [XmlElement("CurrentSkin")]
        public string CurrentSkin
        {
            get { return skin; }
            set { skin = value; }
        }
    }
}
