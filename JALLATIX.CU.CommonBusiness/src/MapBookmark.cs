/*
 * Holds one map bookmark and reads and writes rows of the mapbookmark table through DbHelper,
 * always on the connection named by MapData.mapConnnectionName. Each static method formats its SQL
 * with placeholder text from DbHelper.GetParameter and binds values under the same names through
 * MakeParameters, so the two name lists must stay in step. Read methods copy the columns id,
 * mapname, extent, name and point onto the matching properties with ToString, which turns a
 * database null into an empty string.
 */
using System.Linq;
using JALLATIX.CU.CommonService;
using System.Data;
using System.Collections.ObjectModel;
namespace JALLATIX.CU.CommonBusiness
{
    public class MapBookmark
    {
        private string id;
        /// <summary>
        /// 书签ID
        /// </summary>
        public string BookMarkId
        {
            get { return id; }
            set { id = value; }
        }

        private string mapname;
        /// <summary>
        /// 地图名称
        /// </summary>
        public string MapName
        {
            get { return mapname; }
            set { mapname = value; }
        }

        /// <summary>
        /// Extent and Point are stored and returned as plain strings; nothing in this class parses
        /// or checks their format.
        /// </summary>
        private string extent;
        /// <summary>
        /// 地图范围
        /// </summary>
        public string Extent
        {
            get { return extent; }
            set { extent = value; }
        }
        private string name;
        /// <summary>
        /// 书签名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string point;
        /// <summary>
        /// 位置点
        /// </summary>
        public string Point
        {
            get { return point; }
            set { point = value; }
        }
        /// <summary>
        /// 创建书签
        /// </summary>
        public static MapBookmark CreateBoomark(string id, string mapExtent, string mapName, string name, string point)
        {
            // The insert has no column list, so values bind by position: the order id, extent,
            // mapname, name, point must match the table's column order, or values land in the
            // wrong columns.
            string sqlStr = @"insert into mapbookmark values({0},{1},{2},{3},{4})";
            sqlStr = string.Format(sqlStr, DbHelper.GetParameter("id"), DbHelper.GetParameter("extent"), DbHelper.GetParameter("mapname"), DbHelper.GetParameter("name"), DbHelper.GetParameter("point"));
            int n = DbHelper.ExecuteNonQuery(MapData.mapConnnectionName, sqlStr, DbHelper.MakeParameters(new string[] { "id", "extent", "mapname", "name", "point" }, new object[] { id, mapExtent, mapName, name, point }));
            // Only a positive affected-row count yields an object built from the arguments rather
            // than re-read from the table; a zero count returns null, while a thrown database
            // error passes to the caller.
            if (n > 0)
            {
                return new MapBookmark() { BookMarkId = id, Extent = mapExtent, MapName = mapName, Name = name, Point = point };
            }
            return null;
        }
        /// <summary>
        /// 删除书签
        /// </summary>
        public static void DeleteBookmark(string bookmarkId)
        {
            string sqlStr = "delete from mapbookmark where id={0}";
            sqlStr = string.Format(sqlStr, DbHelper.GetParameter("id"));
            // The affected-row count is discarded, so deleting an unknown id does nothing and
            // reports nothing.
            DbHelper.ExecuteNonQuery(MapData.mapConnnectionName, sqlStr, DbHelper.MakeParameters("id", bookmarkId));
        }
        public static MapBookmark GetBookmark(string bookmarkId)
        {
            string sqlStr = "select * from mapbookmark where id={0}";
            sqlStr = string.Format(sqlStr, DbHelper.GetParameter("id"));
            DataTable dt = DbHelper.GetDataTable(MapData.mapConnnectionName, sqlStr, DbHelper.MakeParameters("id", bookmarkId));
            // With no table or no rows the caller gets null; if several rows share the id, only
            // the first is used.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                return new MapBookmark() { BookMarkId = dr["id"].ToString(), MapName = dr["mapname"].ToString(), Extent = dr["extent"].ToString(), Name = dr["name"].ToString(), Point = dr["point"].ToString() };
            }
            return null;
        }
        /// <summary>
        /// 根据经纬度获取书签
        /// </summary>
        public static MapBookmark GetBookmarkByLonLat(string point)
        {
            // The point string must equal the stored text exactly, for example the same number
            // formatting and separator, or no row matches.
            string sqlStr = "select * from mapbookmark where point={0}";
            sqlStr = string.Format(sqlStr, DbHelper.GetParameter("point"));
            DataTable dt = DbHelper.GetDataTable(MapData.mapConnnectionName, sqlStr, DbHelper.MakeParameters("point", point));
            if (dt != null && dt.Rows.Count > 0)
            {
                // Several bookmarks at the same point return only the first row the query yields.
                DataRow dr = dt.Rows[0];
                return new MapBookmark() { BookMarkId = dr["id"].ToString(), MapName = dr["mapname"].ToString(), Extent = dr["extent"].ToString(), Name = dr["name"].ToString(), Point = dr["point"].ToString() };
            }
            return null;
        }
        public static void SetBookmarkExtent(string bookmarkId, string mapExtent)
        {
            string sqlStr = "update mapbookmark set extent={0} where id={1}";
            sqlStr = string.Format(sqlStr, DbHelper.GetParameter("extent"), DbHelper.GetParameter("id"));
            // The update result is not checked, so an id with no row changes nothing and raises
            // nothing.
            DbHelper.ExecuteNonQuery(MapData.mapConnnectionName, sqlStr, DbHelper.MakeParameters(new string[] { "extent", "id" }, new object[] { mapExtent, bookmarkId }));
        }
        /// <summary>
        /// 获取所有书签集合
        /// </summary>
        public static ObservableCollection<MapBookmark> GetBookmarks(MapData mapData)
        {
            // Bookmarks are selected only by mapData.MapName, so maps sharing a name share their
            // bookmarks.
            string sqlStr = "select * from mapbookmark where mapname={0}";
            sqlStr = string.Format(sqlStr, DbHelper.GetParameter("mapname"));
            DataTable dt = DbHelper.GetDataTable(MapData.mapConnnectionName, sqlStr, DbHelper.MakeParameters("mapname", mapData.MapName));
            // The collection is created before the query result is checked, so an empty or missing
            // result returns an empty collection, never null.
            ObservableCollection<MapBookmark> mapBookmarkCollection = new ObservableCollection<MapBookmark>();
            if (dt != null && dt.Rows.Count > 0)
            {
                MapBookmark mapBookmark;
                foreach (DataRow dr in dt.Rows)
                {
                    mapBookmark = new MapBookmark();
                    mapBookmark.BookMarkId = dr["id"].ToString();
                    mapBookmark.MapName = dr["mapname"].ToString();
                    mapBookmark.Extent = dr["extent"].ToString();
                    mapBookmark.Name = dr["name"].ToString();
                    mapBookmark.Point = dr["point"].ToString();
                    mapBookmarkCollection.Add(mapBookmark);
                }
            }
            return mapBookmarkCollection;
        }
    }
}
