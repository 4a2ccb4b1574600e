/*
 * Holds one pane of a TV wall layout, read from and written to XML as a "Pane" element. Its
 * position and size are stored in grid units, together with the decoder it is bound to and its
 * channel list. At runtime the UnitWidth and UnitHeight values turn those grid units into pixel
 * values: Top, Left, Width, Height and a Margin. The grid and unit setters raise notifications for
 * these derived values so that bound views refresh. Selection, drop permission, decoder online
 * state and alarm data are runtime-only and are not serialized. Panes are ordered by WindId.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Windows;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 电视墙单元格实体
    /// </summary>
    [Serializable]
    [XmlRoot("Pane")]
    public class TVWallCellEntity : PropertyChangedNotifier, IComparable
    {
        #region private fields
        /// <summary>
        /// These four uint fields count layout grid cells, not pixels. They are the serialized
        /// values that the pixel properties are computed from.
        /// </summary>
        private uint heightScale;
        private uint leftScale;
        private uint topScale;
        private ObservableCollection<TVWallChannelEntity> tvWallChannels;
        private uint widthScale;
        private int windId;
        /// <summary>
        /// These are the pixel size of one grid unit, set at runtime and never serialized. They
        /// start at 0, so every derived pixel property reads 0 until they are assigned.
        /// </summary>
        private double unitHeight;
        private double unitWidth;
        /// <summary>
        /// The decoder id and name start as empty strings rather than null.
        /// </summary>
        private string decoderID = string.Empty;
        private string decoderName = string.Empty;
        private bool isHwsdk = false;
        private bool isDecoderOnLine;
        private bool isSelected;
        /// <summary>
        /// Dropping onto a pane is allowed by default.
        /// </summary>
        private bool cellIsAllowDrop = true;

        #endregion

        #region pulic methods

        /// <summary>
        /// 构造方法
        /// </summary>
        public TVWallCellEntity()
        {
            //xml序列化需要赋初值，否则为null
            tvWallChannels = new ObservableCollection<TVWallChannelEntity>();
        }

        #endregion

        #region public properties

        /// <summary>
        /// 单元格ID
        /// </summary>
        [XmlElement("Name")]
        public int WindId
        {
            get { return windId; }
            set
            {
                windId = value;
                NotifyPropertyChanged(() => WindId);
            }
        }

        /// <summary>
        /// 单元格宽度（格数）
        /// </summary>
        [XmlElement("PointWidth")]
        public uint WidthScale
        {
            get { return widthScale; }
            set
            {
                widthScale = value;
                // Raises Width rather than WidthScale, so bindings on the derived Width
                // (WidthScale * UnitWidth) refresh. For example, WidthScale 3 with UnitWidth 80
                // gives a Width of 240.
                NotifyPropertyChanged(() => Width);
            }
        }

        /// <summary>
        /// 单元格高度（格数）
        /// </summary>
        [XmlElement("PointHeight")]
        public uint HeightScale
        {
            get { return heightScale; }
            set
            {
                heightScale = value;
                // Raises Height, the derived value HeightScale * UnitHeight, rather than
                // HeightScale itself.
                NotifyPropertyChanged(() => Height);
            }
        }

        /// <summary>
        /// 单元格Y坐标（格数）
        /// </summary>
        [XmlElement("PointY")]
        public uint TopScale
        {
            get { return topScale; }
            set
            {
                topScale = value;
                // Both Top and Margin are computed from TopScale, so both are raised. Raising only
                // Margin would leave bindings on Top showing an old value.
                NotifyPropertyChanged(() => Top);
                NotifyPropertyChanged(() => Margin);
            }
        }

        /// <summary>
        /// 单元格X坐标（格数）
        /// </summary>
        [XmlElement("PointX")]
        public uint LeftScale
        {
            get { return leftScale; }
            set
            {
                leftScale = value;
                NotifyPropertyChanged(() => Left);
                NotifyPropertyChanged(() => Margin);
            }
        }

        /// <summary>
        /// 单元格合并
        /// </summary>
        [XmlElement("IsMerged")]
        public uint IsMerged { get; set; }

        /// <summary>
        /// 窗格关联的解码器编号
        /// </summary>
        [XmlElement("DecoderID")]
        public string DecoderID {
            get
            {
                return decoderID;
            }
            set
            {
                decoderID = value;
            }
        }

        /// <summary>
        /// 窗格关联的解码器显示名称
        /// </summary>
        [XmlElement("DecoderName")]
        public string DecoderName {
            get
            {
                return decoderName;
            }
            set
            {
                decoderName = value;
                NotifyPropertyChanged(() => DecoderName);
            }
        }

        /// <summary>
        /// 窗格关联的通道实体
        /// </summary>
        [XmlArray("ChannelList")]
        [XmlArrayItem("Channel")]
        public ObservableCollection<TVWallChannelEntity> TVWallChannels
        {
            get { return tvWallChannels; }
            set
            {
                tvWallChannels = value;
                NotifyPropertyChanged(() => TVWallChannels);
            }
        }

        /// <summary>
        /// 是否HWSDK解码板
        /// </summary>
        [XmlIgnore]
        public bool IsHWSDK
        {
            get { return isHwsdk; }
            set
            {
                // An assignment of the current value returns early without raising a change event.
                // The same guard is used by IsSelected, CellIsAllowDrop and IsDecoderOnLine.
                if (value == isHwsdk) return;
                isHwsdk = value;
                NotifyPropertyChanged("IsHWSDK");
            }
        }

        /// <summary>
        /// 高度单位
        /// </summary>
        [XmlIgnore]
        public double UnitHeight
        {
            get { return unitHeight; }
            set
            {
                unitHeight = value;
                // Height and Margin are raised because both depend on UnitHeight, Margin through
                // Top.
                NotifyPropertyChanged(() => Height);
                NotifyPropertyChanged(() => Margin);
            }
        }

        /// <summary>
        /// 宽度单位
        /// </summary>
        [XmlIgnore]
        public double UnitWidth
        {
            get { return unitWidth; }
            set
            {
                unitWidth = value;
                NotifyPropertyChanged(() => Width);
                NotifyPropertyChanged(() => Margin);
            }
        }

        /// <summary>
        /// 单元格Y坐标（实际值）
        /// </summary>
        [XmlIgnore]
        public double Top
        {
            // Multiplying a uint by a double gives a double. For example, TopScale 2 with
            // UnitHeight 50.5 gives a Top of 101.
            get { return TopScale * UnitHeight; }
        }

        /// <summary>
        /// 单元格X坐标（实际值）
        /// </summary>
        [XmlIgnore]
        public double Left
        {
            get { return LeftScale * UnitWidth; }
        }

        /// <summary>
        /// 单元格宽度（实际值）
        /// </summary>
        [XmlIgnore]
        public double Width
        {
            get { return WidthScale * UnitWidth; }
        }

        /// <summary>
        /// 单元格高度（实际值）
        /// </summary>
        [XmlIgnore]
        public double Height
        {
            get { return HeightScale * UnitHeight; }
        }

        /// <summary>
        /// 单元格坐标边幅
        /// </summary>
        [XmlIgnore]
        public Thickness Margin
        {
            // Only Left and Top are set and Right and Bottom stay 0, so the Thickness carries just
            // the pixel offset. For example, LeftScale 2 with UnitWidth 80 and TopScale 2 with
            // UnitHeight 50.5 give a margin of (160, 101, 0, 0).
            get { return new Thickness { Left = Left, Top = Top }; }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        [XmlIgnore]
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (value == isSelected) return;
                isSelected = value;
                NotifyPropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// 单元格是否可拖放
        /// </summary>
        [XmlIgnore]
        public bool CellIsAllowDrop
        {
            get { return cellIsAllowDrop; }
            set
            {
                if (value == cellIsAllowDrop) return;
                cellIsAllowDrop = value;
                NotifyPropertyChanged("CellIsAllowDrop");
            }
        }

        /// <summary>
        /// 解码器是否在线
        /// </summary>
        [XmlIgnore]
        public bool IsDecoderOnLine
        {
            get { return isDecoderOnLine; }
            set
            {
                if (value == isDecoderOnLine) return;
                isDecoderOnLine = value;
                NotifyPropertyChanged("IsDecoderOnLine");
            }
        }

        /// <summary>
        /// 窗格内播放的视频对应的摄像机编号
        /// </summary>
        [XmlIgnore]
        public string CameraID { get; set; }

        /// <summary>
        /// 窗格状态
        /// </summary>
        [XmlIgnore]
        public TVWallPaneStatus PaneStatus { get; set; }

        /// <summary>
        /// 窗口是否报警
        /// </summary>
        [XmlIgnore]
        public bool IsAlarm { get; set; }

        #endregion



        #region IComparable 成员

        public int CompareTo(object obj)
        {
            // Any argument that is not a TVWallCellEntity, including null, returns -1, which
            // reports this pane as ordered before it.
            var s = obj as TVWallCellEntity;
            if (null == s)
            {
                return -1;
            }
            // Panes compare by their numeric WindId. For example, WindId 3 against WindId 7
            // returns a negative value, so sorting puts panes in ascending id order.
            return WindId.CompareTo(s.windId);
        }

        #endregion
    }
}
