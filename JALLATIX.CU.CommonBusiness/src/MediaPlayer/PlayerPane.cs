/*
 * Abstract base for a media player pane. It carries a window type that subclasses supply, a window
 * id whose changes are reported through WndIdChanged, and a map id string.
 */
using System.ComponentModel;

namespace JALLATIX.CU.CommonBusiness.MediaPlayer
{
    public abstract class PlayerPane : INotifyPropertyChanged
    {

        public abstract JALLATIX.CU.Entity.Enums.WndType WndType { get; set; }


        public event System.EventHandler<JALLATIX.CU.CommonService.Util.ChangedEventArgs<int>> WndIdChanged;

        private int wndId;

        public int WndId
        {
            get { return this.wndId; }
            set
            {
                // The event fires only when the value actually changes, and it receives the
                // previous value followed by the new one.
                if (this.wndId != value)
                {
                    int origValue = this.wndId;
                    this.wndId = value;
                    if (WndIdChanged != null)
                    {
                        this.WndIdChanged(this, new JALLATIX.CU.CommonService.Util.ChangedEventArgs<int>(origValue, value));
                    }
                }
            }
        }

        #region INotifyPropertyChanged members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for subclasses; nothing is raised when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region 地图索引
        private string mapID;

        /// <summary>
        /// 地图数据库中displayname
        /// </summary>
        public string MapID
        {
            get { return mapID; }
            set { mapID = value; }
        }
        #endregion
    }
}
