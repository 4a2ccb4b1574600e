using System.Data;
using System.Linq;
using System.Windows;
using ICSharpCode.Core;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// A stored map: a row of the mapfile table (mapname, filename, aliasname) whose file lies in a
    /// folder under mapPath. The map tables are read on the map connection.
    /// </summary>
    public class MapData : IMapData
    {
        public const string mapConnnectionName = "sqliteConStrMap";
        public const string mapPath = @"\UI\CommonUI\Map\MapFramework\MapFiles\";
        /// <summary>
        /// The map tables, created where missing when the map connection opens: the maps, their
        /// bookmarks and links, the points of the camera (video) and alarm-input (alarmres) layers,
        /// and points, the points of both layers.
        /// </summary>
        public const string createTables = "create table if not exists mapfile(mapname text, filename text, aliasname text, ismap boolean);"
            + "create table if not exists mapbookmark(id text, extent text, mapname text, name text, point text);"
            + "create table if not exists maplink(id text, geometry text, geometrytype text, mapname text, targetname text);"
            + "create table if not exists video(id text, x real, y real, mapname text, type text);"
            + "create table if not exists alarmres(id text, x real, y real, mapname text, type text);"
            + "create view if not exists points as select * from video union all select * from alarmres;";
        private static DataTable mapFiles;

        public MapData(string mapName, string fileName, string aliasName)
        {
            MapName = mapName;
            ShowName = aliasName;
        }

        /// <summary>The mapfile rows, read once and again after a map is deleted.</summary>
        public static DataTable dtMapFiles
        {
            get { return mapFiles ?? (mapFiles = DbHelper.GetDataTable(mapConnnectionName, "select * from mapfile")); }
        }

        /// <summary>The map named by the setting "DefaultMap".</summary>
        public static MapData DefaultMap
        {
            get { return new MapData(PropertyService.Get("DefaultMap", string.Empty), null, null); }
        }

        public string MapName { get; private set; }

        public string ShowName { get; set; }

        public MapDataFolder Parent { get; set; }

        public bool IsSelected { get; set; }

        public Visibility IsDefault { get; set; }

        public static bool CheckMapNameExist(string mapName)
        {
            return dtMapFiles.Rows.Cast<DataRow>().Any(row => row["mapname"].ToString() == mapName);
        }

        /// <summary>Removes the map's rows: its file entry, bookmarks, links to and from it, and its points.</summary>
        public void DeleteData()
        {
            foreach (string sql in new[] { "delete from mapfile where mapname={0}", "delete from mapbookmark where mapname={0}",
                "delete from maplink where mapname={0} or targetname={0}", "delete from video where mapname={0}", "delete from alarmres where mapname={0}" })
            {
                DbHelper.ExecuteNonQuery(mapConnnectionName, string.Format(sql, DbHelper.GetParameter("mapname")), DbHelper.MakeParameters("mapname", MapName));
            }
            mapFiles = null;
        }
    }
}
