/*
 * Maps the LIVE_SHOW XML element of a scenario: layout type, optional custom layout, list of play
 * panes, group name and sequence entries. Counts and the pane lookup are computed on demand from
 * Panes with LINQ, and the counts are marked XmlIgnore, so they are never written to XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /*直播Entity
    */
    [Serializable]
    [XmlRoot("LIVE_SHOW")]
    public class ScenarioLiveShowEntity
    {
        private PlayerLayoutType _layout;
        /// <summary>
        /// 播放布局
        /// </summary>
        [XmlElement(ElementName = "LAYOUT")]
        public PlayerLayoutType WndLayout
        {
            get { return _layout; }
            set { _layout = value; }

        }

        private PlayerLayoutEntity _playerLayout;
        /// <summary>
        /// 自定义布局
        /// </summary>
        [XmlElement("CustomLayout")]
        public PlayerLayoutEntity CustomPlayerLayout
        {
            get { return _playerLayout; }
            set { _playerLayout = value; }
        }

        private List<ScenarioPaneEntity> _panes;
        /// <summary>
        /// 播放窗口
        /// </summary>
        [XmlArrayItem(ElementName = "PLAY_PANE")]
        [XmlArray(ElementName = "PLAY_PANE_LIST")]
        public List<ScenarioPaneEntity> Panes
        {
            get { return _panes; }
            set { _panes = value; }
        }
        /// <summary>
        /// 直播窗口数
        /// </summary>
        [XmlIgnore]
        public int LiveCount
        {
            get
            {
                // Panes must be assigned first; LINQ's Count throws ArgumentNullException on a
                // null list, and the same holds for the other counts and lookups.
                return this.Panes.Count(p => p.WndType == WndType.Normal);
            }
        }
        /// <summary>
        /// 轮巡窗口数
        /// </summary>
        [XmlIgnore]
        public int SequenceCount
        {
            get
            {
                return this.Panes.Count(p => p.IsTransWnd);
            }
        }

        private string _groupTrans;
        /// <summary>
        /// 预案轮巡组名称
        /// </summary>
        [XmlElement(ElementName = "GROUP_TRANS_ID")]
        public string GroupTrans
        {
            get { return _groupTrans; }
            set { _groupTrans = value; }
        }

        /// <summary>
        /// Carries no XML attribute, so XmlSerializer writes it under the default element name
        /// SequenceSource.
        /// </summary>
        private List<SequenceEntity> _sequences;
        /// <summary>
        /// 轮巡信息Entity
        /// </summary>
        public List<SequenceEntity> SequenceSource
        {
            get { return _sequences; }
            set { _sequences = value; }
        }

        /// <summary>
        /// 实时播放窗口是否存在
        /// </summary>
        /// <param name="p">窗口编号</param>
        /// <returns>存在标识符</returns>
        public bool ExistPane(int p)
        {
            return this.Panes.Any(pane => pane.WndID == p);
        }

        /// <summary>
        /// Returns the first pane whose WndID equals p, or null when none does; the list is scanned
        /// twice, once by ExistPane and once by First. With panes 1, 2 and 2, GetPane(2) gives the
        /// first pane with id 2 and GetPane(5) gives null.
        /// </summary>
        public ScenarioPaneEntity GetPane(int p)
        {
            if (ExistPane(p))
            {
                return this.Panes.First(pane => pane.WndID == p);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 告警源播量
        /// </summary>
        [XmlIgnore]
        public int AlarmCount
        {
            get
            {
                // Each count applies its own test across all panes, here IsAlarmWnd.
                return this.Panes.Count(p => p.IsAlarmWnd);
            }
        }
    }
}
