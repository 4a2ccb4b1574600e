/*
 * Describes one TV wall as a "TVWall" XML element. Id, name, description and layout are
 * serialized, while the enabled, opened, selected and scene-name values exist only at runtime. The
 * setters for name, enabled, selected and opened raise change notifications. Walls compare by name
 * using the current culture, and Clone builds a new instance that shares the same layout object.
 */
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 电视墙实体
    /// </summary>
    [Serializable]
    [XmlRoot("TVWall")]
    public class TVWallInfoEntity : PropertyChangedNotifier, IComparable<TVWallInfoEntity>
    {
        #region private fields

        private bool isEnabled;
        private bool isOpend;
        private bool isSelected;

        /// <summary>
        /// The name starts as an empty string rather than null.
        /// </summary>
        private string tvWallName = string.Empty;

        #endregion

        #region pulic methods

        /// <summary>
        /// 比较电视墙对象
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(TVWallInfoEntity other)
        {
            // Any wall compares greater than a null argument, so null sorts first.
            if (null == other)
            {
                return 1;
            }
            // The ordering is culture-sensitive, so results depend on the current culture. For
            // example, the name "A" against "B" returns a negative value.
            return String.Compare(TVWallName, other.TVWallName, StringComparison.CurrentCulture);
        }

        /// <summary>
        /// 生成TVWallInfoEntity实体的拷贝
        /// </summary>
        /// <returns></returns>
        public TVWallInfoEntity Clone()
        {
            // Members are copied one by one, so Layout is the same object in both instances and
            // edits to its panes show in the original. While the copy is built, its own setters
            // raise notifications.
            return new TVWallInfoEntity
            {
                ID = ID,
                IsEnabled = isEnabled,
                IsOpend = isOpend,
                IsSelected = IsSelected,
                Layout = Layout,
                SceneName = SceneName,
                TVWallName = tvWallName,
                tvWallName= tvWallName,
                Dsc= Dsc
            };
        }

        #endregion

        #region public properties

        /// <summary>
        /// 电视墙ID
        /// </summary>
        [XmlElement("ID")]
        public int ID { get; set; }

        /// <summary>
        /// 电视墙名称
        /// </summary>
        [XmlElement(ElementName = "Name")]
        public string TVWallName
        {
            get { return tvWallName; }
            set
            {
                tvWallName = value;
                NotifyPropertyChanged(() => TVWallName);
            }
        }

        /// <summary>
        /// 电视墙描述
        /// </summary>
        [XmlElement("Dsc")]
        public string Dsc { get; set; }

        /// <summary>
        /// 电视墙布局
        /// </summary>
        [XmlElement("Layout")]
        public TVWallLayoutEntity Layout { get; set; }

        /// <summary>
        /// 电视墙是否可用
        /// </summary>
        [XmlIgnore]
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                // Every assignment raises a notification, even when the value is unchanged.
                isEnabled = value;
                NotifyPropertyChanged(() => IsEnabled);
            }
        }

        /// <summary>
        /// 电视墙默认应用场景
        /// </summary>
        [XmlIgnore]
        public string SceneName { get; set; }

        /// <summary>
        /// 电视墙是否选中（在修改界面中使用）
        /// </summary>
        [XmlIgnore]
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                NotifyPropertyChanged(() => IsSelected);
            }
        }

        /// <summary>
        /// 电视墙是否已开启
        /// </summary>
        [XmlIgnore]
        public bool IsOpend
        {
            get { return isOpend; }
            set
            {
                isOpend = value;
                NotifyPropertyChanged(() => IsOpend);
            }
        }

        #endregion
    }
}
