/*
 * Represents a directory of map files as a node in a tree. Each folder scans its directory on
 * demand for subfolders, and for rows in MapData.dtMapFiles whose map name matches a file there,
 * and turns them into child folders and MapData items. GetFolderList builds the top-level folders
 * under the application's startup path plus MapData.mapPath. Renaming through ShowName moves the
 * directory on disk and rewrites the paths of descendant folders. Delete removes every map item in
 * the subtree and then the directory itself, and ShowName and IsSelected raise change
 * notifications for binding.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CommonBusiness
{
    public class MapDataFolder : IMapData, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds both subfolders and MapData items; LoadChildren fills it on the first read through
        /// Children.
        /// </summary>
        private readonly ObservableCollection<IMapData> _children;
        private string path;
        private string errorString;

        public MapDataFolder(MapDataFolder parentFolder)
        {
            Parent = parentFolder;
            _children = new ObservableCollection<IMapData>();
        }

        public ObservableCollection<IMapData> Children
        {
            get
            {
                // An empty collection counts as not loaded, so a folder with nothing in it is
                // scanned again on every read of Children.
                if (_children.Count == 0)
                {
                    LoadChildren();
                }
                return _children;
            }
        }

        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
            }
        }

        public string ErrorString
        {
            get
            {
                return this.errorString;
            }
            private set
            {
                this.errorString = value;
            }
        }

        private bool isSelected;

        private string showName;

        public string ShowName
        {
            get
            {
                return showName;
            }
            set
            {
                // The target path is built from the parent's Path, or for a top-level folder from
                // the startup path plus MapData.mapPath, with the new name appended.
                string path = string.Empty;

                if (Parent == null)
                {
                    path = System.Windows.Forms.Application.StartupPath + MapData.mapPath + value;
                }
                else
                {
                    path = Parent.Path + @"\" + value;
                }
                // A move is tried only when a path is already set and differs from the target.
                // When Path is null or unchanged, as when LoadChildren sets Path before the name,
                // only the fields are stored.
                if (this.Path != null && path != Path)
                {
                    try
                    {
                        System.IO.Directory.Move(this.Path, path);
                    }
                    catch (System.IO.IOException)
                    {
                        // On an IOException the name, path and children stay as they were, and no
                        // change notification is raised.
                        return;
                    }
                    showName = value;
                    this.Path = path;
                    // Subfolders hold absolute paths, so they must be rewritten after the move.
                    UpdateChildPaths();
                }
                else
                {
                    showName = value;
                    this.Path = path;
                }
                OnPropertyChanged("ShowName");

            }
        }

        public static int MaxLevel = 7;

        /// <summary>
        /// Walks _children directly rather than Children, so it never starts a directory scan. Only
        /// folder entries are updated; MapData items are left as they are.
        /// </summary>
        private void UpdateChildPaths()
        {
            foreach (MapDataFolder folder in _children.OfType<MapDataFolder>())
            {
                folder.Path = this.Path + @"\" + folder.ShowName;
                folder.UpdateChildPaths();
            }
        }

        private void LoadChildren()
        {
            // Folders are added before map items, so subfolders come ahead of maps in the
            // collection.
            if (Directory.Exists(Path))
            {
                string[] dirPaths = Directory.GetDirectories(Path, "*", SearchOption.TopDirectoryOnly);
                foreach (string dirpath in dirPaths)
                {
                    MapDataFolder tempFolder = new MapDataFolder(this);
                    tempFolder.Path = dirpath;
                    // Takes the last path segment, so C:\maps\roads gives roads.
                    tempFolder.ShowName = dirpath.Substring(dirpath.Remove(dirpath.Length - 1).LastIndexOf('\\') + 1);
                    _children.Add(tempFolder);
                }
                string[] strTempFiles = System.IO.Directory.GetFiles(Path, "*", SearchOption.TopDirectoryOnly);
                // Returns every row sorted by alias name, so matched maps are added in alias order
                // rather than file order.
                DataRow[] rows = MapData.dtMapFiles.Select("1=1", "aliasname");
                foreach (DataRow row in rows)
                {
                    string tempMapName = row["mapname"].ToString();
                    // A row matches when any file's name, with or without extension, equals its map name.
                    if(strTempFiles.Count(nm => string.Equals(System.IO.Path.GetFileName(nm), tempMapName, StringComparison.OrdinalIgnoreCase) || string.Equals(System.IO.Path.GetFileNameWithoutExtension(nm), tempMapName, StringComparison.OrdinalIgnoreCase)) > 0)
                    {
                        MapData tempMapData = new MapData(row["mapname"].ToString(), row["filename"].ToString(), row["aliasname"].ToString());
                        // Only the map whose name equals the default map's name shows its default
                        // marker.
                        if (tempMapData.MapName == MapData.DefaultMap.MapName)
                        {
                            tempMapData.IsDefault = Visibility.Visible;
                        }
                        else
                        {
                            tempMapData.IsDefault = Visibility.Collapsed;
                        }
                        tempMapData.Parent = this;
                        _children.Add(tempMapData);
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty list when the map directory does not exist. The folders it returns have
        /// no parent and load their children only when first read.
        /// </summary>
        public static List<MapDataFolder> GetFolderList()
        {
            string path = System.Windows.Forms.Application.StartupPath + MapData.mapPath;
            List<MapDataFolder> folderList = new List<MapDataFolder>();
            if (Directory.Exists(path))
            {
                string[] dirPaths = Directory.GetDirectories(path);
                foreach (string dirpath in dirPaths)
                {
                    MapDataFolder tempFolder = new MapDataFolder(null);
                    tempFolder.Path = dirpath;
                    tempFolder.ShowName = dirpath.Substring(dirpath.Remove(dirpath.Length - 1).LastIndexOf('\\') + 1);
                    folderList.Add(tempFolder);
                }
            }
            return folderList;
        }

        public MapDataFolder Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }
        private MapDataFolder _parent;

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                this.isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public bool Delete()
        {
            // Reading Children forces a load, so maps in subfolders that were never opened are
            // also collected before the directory is removed.
            List<MapData> mapDataList = Children.GetChilrenRecursion(p => p is MapDataFolder ? (p as MapDataFolder).Children : null, p=>p is MapData).OfType<MapData>().ToList();
            mapDataList.ForEach(p => p.DeleteData());
            if (System.IO.Directory.Exists(Path))
            {
                // Deleted recursively, after each map's own data has been deleted.
                System.IO.Directory.Delete(Path, true);
            }
            // Returns true whenever it reaches the end; a failing file operation throws instead of
            // returning false.
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 引发属性发生更改事件。
        /// </summary>
        /// <param name="propertyName">发生更改的属性的名称。</param>
        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
