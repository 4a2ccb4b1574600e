/*
 * VectorLayer loads one map layer's points through the connection named sqliteConStrMap, using
 * LayerName as the table name and MapName as the row filter. LoadData fills DtData and then calls
 * the virtual CheckPointsAvailable hook. RenderPoints turns those rows into one "id,x,y|..."
 * string and passes it to the page's loadFeatures script, so it needs LoadData to have run first.
 * UpdatePoint writes a single point's coordinates, inserting the point if it is absent. The static
 * helpers look up linked maps and whether a camera has a point, and CanOnMap relies on a lazily
 * created AlarmresVectorLayer instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// 矢量图层
    /// </summary>
    public class VectorLayer
    {
        /// <summary>
        /// Backs DataList; the base class only exposes this list and never adds to it.
        /// </summary>
        protected List<AlarmInInfo> alarmresList = new List<AlarmInInfo>();

        public VectorLayer(HtmlDocument htmlDoc)
        {
            this.HtmlDoc = htmlDoc;
        }

        public VectorLayer()
        {

        }

        /// <summary>
        /// web控件
        /// </summary>
        public HtmlDocument HtmlDoc { get; set; }
        /// <summary>
        /// 图层是否打开
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// 图层名字
        /// </summary>
        public string LayerName { get; set; }

        /// <summary>
        /// map名字
        /// </summary>
        public string MapName { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        protected DataTable DtData { get; set; }

        /// <summary>
        /// LayerName is placed straight into the SQL text as the table name, so it must match a
        /// table in the map database.
        /// </summary>
        private string TableName
        {
            get { return LayerName; }
        }

        public List<AlarmInInfo> DataList
        {
            get
            {
                return alarmresList;
            }
        }
        /// <summary>
        /// 根据坐标查找对应的缓存数据
        /// </summary>
        public Dictionary<AlarmInInfo, string> InfoList { get; set; }
        /// <summary>
        /// 数据读取
        /// </summary>
        public void LoadData(List<AlarmInInfo> list = null)
        {
            // Cleared first so that a failed Fill leaves null rather than rows from an earlier
            // map.
            DtData = null;
            string sql = string.Format("select * from {0} where mapname={1}", this.TableName,
                                       DbHelper.GetParameter("mapname"));

            IDbHelper dbHelper = DbHelperFactory.GetHelper("sqliteConStrMap");
            dbHelper.Open();
            DtData = dbHelper.Fill(System.Data.CommandType.Text, sql, DbHelper.MakeParameters("mapname", MapName));
            dbHelper.Close();
            // The caller's list is passed through unchanged; the base hook ignores it.
            CheckPointsAvailable(list);

        }

        /// <summary>
        /// Runs after each LoadData with DtData already filled; empty in the base class.
        /// </summary>
        protected virtual void CheckPointsAvailable(List<AlarmInInfo> videoEntities = null)
        {

        }

        public virtual void RenderPoints()
        {
            if (HtmlDoc != null)
            {
                StringBuilder sb = new StringBuilder();
                // Reads the id, x and y columns, so DtData must come from LoadData: UpdatePoint
                // replaces it with a one-column count result.
                foreach (DataRow dr in DtData.Rows)
                {
                    sb.Append(dr["id"]);
                    sb.Append(",");
                    sb.Append(dr["x"]);
                    sb.Append(",");
                    sb.Append(dr["y"]);
                    sb.Append("|");
                }
                // Drops the trailing bar: rows (1,10,20) and (2,30,40) build "1,10,20|2,30,40|"
                // and send "1,10,20|2,30,40"; with no rows an empty string is sent.
                if (sb.Length > 0) { sb = sb.Remove(sb.Length - 1, 1); }
                //调用js渲染  loadFeatures(str, arrs, visiable)
                HtmlDoc.InvokeScript("loadFeatures", new object[] { LayerName, sb.ToString(), true });
            }
        }

        /// <summary>
        /// 修改坐标点的经纬度
        /// </summary>
        /// <param name="id"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="type">子点类型(设备自定义类型)</param>
        public int UpdatePoint(string id, double x, double y, string type = null)
        {
            int count = 0;
            string sql = string.Format("select count(0) from {0} where id={1} and mapname={2}", TableName, DbHelper.GetParameter("id"), DbHelper.GetParameter("mapname")); ;
            DtData = DbHelper.GetDataTable("sqliteConStrMap", sql,DbHelper.MakeParameters(new string[] { "id", "mapname" }, new object[] { id, MapName }));
            // The count query always returns one row, so its first cell is the number of matching
            // id and mapname rows.
            count = int.Parse(DtData.Rows[0][0].ToString());

            if (count > 0)//已经存在则update
            {
              sql = string.Format("update {0} set x={1},y={2} where id={3} and mapname={4}", TableName, DbHelper.GetParameter("x"), DbHelper.GetParameter("y"), DbHelper.GetParameter("id"), DbHelper.GetParameter("mapname"));
              count= DbHelper.ExecuteNonQuery("sqliteConStrMap", sql, DbHelper.MakeParameters(new string[] { "id", "x", "y", "mapname" }, new object[] { id, x, y, MapName }));
            }
            else//不存在则insert
            {
                // The values are positional, so the table's columns must be in the order id, x, y,
                // mapname, type; type is written only here and is left unchanged on update.
                sql = string.Format("insert into {0} values({1},{2},{3},{4},{5})", TableName, DbHelper.GetParameter("id"),
                                      DbHelper.GetParameter("x"), DbHelper.GetParameter("y"), DbHelper.GetParameter("mapname"), DbHelper.GetParameter("type"));
               count= DbHelper.ExecuteNonQuery("sqliteConStrMap",sql,DbHelper.MakeParameters(new string[] { "id", "x", "y", "mapname", "type" }, new object[] { id, x, y, MapName, type }));
            }

            // Holds rows affected by the update or insert, not the existence count read earlier.
            return count;
        }

        /// <summary>
        /// 查找当前地图中存在信息的 alarminfo集合
        /// </summary>
        /// <returns></returns>
        public List<AlarmInfoEntity> FindPoints(IEnumerable<AlarmInfoEntity> flashAlarmresList, bool visibility)
        {
            List<AlarmInfoEntity> result = new List<AlarmInfoEntity>();

            //查找图层数据中是否存在于当前用户范围的
            //存在则返回数据集
            if (InfoList == null || InfoList.Count == 0 || !visibility)
            {
                return result;
            }

            if (flashAlarmresList == null)
            {
                return result;
            }

            // Keeps the input order and any duplicates; an alarm is kept when any InfoList key has
            // the same AlarmInCode.
            result.AddRange(flashAlarmresList.Where(info => InfoList.Any(p => p.Key.AlarmInCode == info.AlarmInCode)));

            return result;
        }

        /// <summary>
        /// 获取全部地图关联地图
        /// </summary>
        /// <returns></returns>
        public static List<string> GetMapLinks(string mapName, string inLinkMap)
        {
            // For the input "'a', \"b\"" the ids become a and b, bound as linkid0 and linkid1,
            // with mapname as the last parameter.
            string[] ids = string.IsNullOrEmpty(inLinkMap) ? new string[0] : inLinkMap.Split(',');
            string[] names = new string[ids.Length + 1];
            object[] values = new object[ids.Length + 1];
            string[] placeholders = new string[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                names[i] = "linkid" + i;
                values[i] = ids[i].Trim().Trim('\'', '"');
                placeholders[i] = DbHelper.GetParameter(names[i]);
            }
            names[ids.Length] = "mapname";
            values[ids.Length] = mapName;

            // Returns target maps linked from mapName that contain a point whose id is in the
            // list; distinct removes repeats.
            string sql = string.Format(@"select distinct m.targetname from points v join maplink m on v.mapname=m.targetname where v.id in ({0}) and m.mapname={1}", string.Join(",", placeholders),
                                DbHelper.GetParameter("mapname"));

            DataTable dt = DbHelper.GetDataTable(JALLATIX.CU.CommonBusiness.MapData.mapConnnectionName, sql, DbHelper.MakeParameters(names, values));
            List<string> listTargetName = new List<string>();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    listTargetName.Add(row["targetname"].ToString());
                }
            }
            return listTargetName;
        }

        /// <summary>
        /// 地图上是否存在指定的摄像头
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <returns></returns>
        public static bool OnMap(string cameraCode)
        {
            // The join counts a point only when its map also has a mapfile row.
            string sql = string.Format("select count(0) from points p join mapfile m on p.mapname=m.mapname where id={0}", DbHelper.GetParameter("cameraCode"));
            DataTable dt = DbHelper.GetDataTable(JALLATIX.CU.CommonBusiness.MapData.mapConnnectionName, sql, DbHelper.MakeParameters("cameraCode", cameraCode));
            if (dt != null && dt.Rows.Count > 0)
            {
                string str = dt.Rows[0][0].ToString();
                // Any count above zero means the camera is on at least one map.
                if (int.Parse(str) == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else return false;
        }

        public static bool CanOnMap(string selectedCameraCode)
        {
            // The shared instance is created and loaded only on the first call; later calls reuse
            // its data.
            if (AlarmresVectorLayer.GetInstance() == null)
            {
                AlarmresVectorLayer.CreateInstance();
                AlarmresVectorLayer.GetInstance().LoadData();
            }
            // Returns false while DataListLoaded is false, even if the code would match.
            if (AlarmresVectorLayer.GetInstance().DataListLoaded)
                return AlarmresVectorLayer.GetInstance().DataList.Any(alarmin => alarmin.AlarmInCode == selectedCameraCode);
            else
                return false;
        }
    }
}
