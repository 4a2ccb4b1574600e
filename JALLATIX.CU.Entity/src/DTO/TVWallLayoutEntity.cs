/*
 * Holds a TV wall's grid layout as a "Layout" XML element: the horizontal and vertical cell counts
 * and the list of panes. It also keeps runtime-only geometry for the currently selected area,
 * whose setters notify bound views. ResetLayout empties both the pane list and the selection
 * geometry. GetWinIdByChannelCode searches the panes for one bound to a given decoder and channel.
 * The pane count that is read, and therefore serialized, always comes from the live pane list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 电视墙段落布局实体
    /// </summary>
    [Serializable]
    [XmlRoot("Layout")]
    public class TVWallLayoutEntity : PropertyChangedNotifier
    {
        #region private fields

        /// <summary>
        /// Receives whatever value is assigned to CellNum, but CellNum's getter never reads this
        /// field.
        /// </summary>
        private uint cellNum;

        #endregion

        #region public fields

        /// <summary>
        /// 高度单位
        /// </summary>
        [XmlIgnore]
        public double UnitHeight;

        /// <summary>
        /// 宽度单位
        /// </summary>
        [XmlIgnore]
        public double UnitWidth;

        #endregion

        #region pulic methods

        /// <summary>
        /// 构造方法
        /// </summary>
        public TVWallLayoutEntity()
        {
            //xml序列化需要赋初值，否则为null
            TVWallCells = new ObservableCollection<TVWallCellEntity>();
        }

        /// <summary>
        /// 重置布局
        /// </summary>
        public void ResetLayout()
        {
            // Panes are removed first and then the selection geometry is zeroed. Clearing the
            // ObservableCollection raises a reset change for any bound list.
            TVWallCells.Clear();
            ClearCurCell();
        }

        /// <summary>
        /// 清除当前选择单元格属性
        /// </summary>
        public void ClearCurCell()
        {
            CurHeight = 0;
            CurWidth = 0;
            CurMargin = new Thickness(0);
            WidthHeight = 0;
        }

        /// <summary>
        /// 通过当前通道编码查找配置的窗口编号
        /// </summary>
        /// <param name="channelCode"></param>
        /// <param name="decoderID"></param>
        /// <returns>0未找到配置</returns>
        public int GetWinIdByChannelCode(string channelCode, string decoderID)
        {
            // Panes are scanned in list order and the first match wins. A match needs a non-empty
            // DecoderID equal to decoderID and a channel whose non-empty Code equals channelCode.
            // With no match, FirstOrDefault returns 0. So a null or empty decoderID or channelCode
            // always gives 0, and a match whose WindId is 0 cannot be told apart from no match.
            return (from cell in TVWallCells
                    where !string.IsNullOrEmpty(cell.DecoderID) && cell.DecoderID == decoderID
                    where cell.TVWallChannels.Any(chanle => !string.IsNullOrEmpty(chanle.Code) && chanle.Code == channelCode)
                    select cell.WindId).FirstOrDefault();
        }

        #endregion

        #region public properties

        /// <summary>
        /// 横坐标轴刻度数
        /// </summary>
        [XmlElement("HorizontalCellCount")]
        public uint CountX { get; set; }

        /// <summary>
        /// 纵坐标轴刻度数
        /// </summary>
        [XmlElement("VerticalCellCount")]
        public uint CountY { get; set; }

        /// <summary>
        /// 单元格数量
        /// </summary>
        [XmlElement("PaneNum")]
        public uint CellNum
        {
            // Returns the live pane count, so PaneNum is written from the list. A value set here,
            // including one read from XML, is stored only in cellNum.
            get { return (uint)TVWallCells.Count; }
            set { cellNum = value; }
        }

        /// <summary>
        /// 单元格信息实体集合
        /// </summary>
        [XmlArray("PaneList")]
        [XmlArrayItem("Pane")]
        public ObservableCollection<TVWallCellEntity> TVWallCells { get; set; }

        /// <summary>
        /// 当前选中区域Width
        /// </summary>
        [XmlIgnore]
        public double CurWidth
        {
            get { return curWidth; }
            set
            {
                curWidth = value;
                NotifyPropertyChanged(() => CurWidth);
            }
        }

        /// <summary>
        /// 当前选中区域Height
        /// </summary>
        [XmlIgnore]
        public double CurHeight
        {
            get { return curHeight; }
            set
            {
                curHeight = value;
                NotifyPropertyChanged(() => CurHeight);
            }
        }

        /// <summary>
        /// 当前选中区域Margin
        /// </summary>
        [XmlIgnore]
        public Thickness CurMargin
        {
            get { return curMargin; }
            set
            {
                curMargin = value;
                NotifyPropertyChanged(() => CurMargin);
            }
        }

        /// <summary>
        /// 高度（格数）
        /// </summary>
        [XmlIgnore]
        public uint WidthHeight
        {
            get { return widthHeight; }
            set
            {
                widthHeight = value;
                NotifyPropertyChanged(() => WidthHeight);
            }
        }

        #endregion

        #region private fields
        /// <summary>
        /// These are the backing fields for the selected-area properties, and ClearCurCell resets
        /// all four of them to zero.
        /// </summary>
        private double curHeight;
        private Thickness curMargin;
        private double curWidth;
        private uint widthHeight;
        #endregion

    }
}
