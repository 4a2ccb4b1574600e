/*
 * Reads and writes rows of the maplink table through DbHelper on the map connection; each row
 * links a source map to a target map and stores a geometry. Queries left-join mapfile to pick up
 * the target's alias name, and each returned row becomes a MapLink whose properties mirror the
 * columns. Values always travel as named parameters, with names from DbHelper.GetParameter and
 * values paired by index in MakeParameters. DeleteLink also removes a picture file on disk when
 * the target's mapfile row is not flagged as a map.
 */
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace JALLATIX.CU.CommonBusiness
{
    public class MapLink
    {
        string _linkID;
        string _mapName;
        string _targetMapName;
        string _targeAliasName;
        string _geometry;
        string _geometryType;

        public string LinkID
        {
            get { return _linkID; }
            set { _linkID = value; }
        }

        public string MapName
        {
            get { return _mapName; }
            set { _mapName = value; }
        }

        public string TargetMapName
        {
            get { return _targetMapName; }
            set { _targetMapName = value; }
        }

        public string TargeAliasName
        {
            get { return _targeAliasName; }
            set { _targeAliasName = value; }
        }

        public string Geometry
        {
            get { return _geometry; }
            set { _geometry = value; }
        }

        public string GeometryType
        {
            get { return _geometryType; }
            set { _geometryType = value; }
        }
        /// <summary>
        /// Looks up the row by id only, so mapName is not part of the query and is just copied into
        /// the result. Returns the first row found, or null when there is none. Because of the left
        /// join, a target without a mapfile row yields an empty alias name, since DBNull converts
        /// to an empty string.
        /// </summary>
        public static MapLink GetLink(string linkID,string mapName)
        {
            string sql = string.Format("select a.*,m.aliasname from maplink a left join mapfile m on a.targetname=m.mapname where a.id={0}",DbHelper.GetParameter("linkid"));
            DataTable dt=DbHelper.GetDataTable(MapData.mapConnnectionName, sql, DbHelper.MakeParameters(new string[] {"linkid" }, new object[] {linkID }));
            if (dt != null && dt.Rows.Count > 0)
            {
                MapLink link = new MapLink();
                DataRow dr = dt.Rows[0];
                link.TargetMapName = dr["targetname"].ToString();
                link.MapName = mapName;
                link.LinkID = linkID;
                link.TargeAliasName = dr["aliasname"].ToString();
                link.Geometry = dr["geometry"].ToString();
                link.GeometryType = dr["geometrytype"].ToString();
                return link;
            }
            return null;

        }
        /// <summary>
        /// Returns every link whose source map is mapName, in the order the table returns them; the
        /// list is empty, never null, when nothing matches.
        /// </summary>
        public static List<MapLink> GetLinks(string mapName)
        {
            
            string sql = string.Format("select a.*,m.aliasname from maplink a left join mapfile m on a.targetname=m.mapname where a.mapname={0}",DbHelper.GetParameter("mapname"));
            DataTable dt=DbHelper.GetDataTable  (MapData.mapConnnectionName,sql, DbHelper.MakeParameters(new string[] {"mapname"}, new object[] {mapName }));
            List<MapLink> result = new List<MapLink>();
            if (dt!=null&&dt.Rows.Count>0)
            {
                MapLink link;
                foreach (DataRow dr in dt.Rows)
                {
                    link = new MapLink();
                    link.TargetMapName = dr["targetname"].ToString();
                    link.TargeAliasName = dr["aliasname"].ToString();
                    link.MapName = mapName;
                    link.LinkID = dr["id"].ToString();
                    link.Geometry = dr["geometry"].ToString();
                    link.GeometryType= dr["geometrytype"].ToString();
                    result.Add(link);
                }
            }
            return result;
        }

        /// <summary>
        /// Changes only the shape of an existing link; map and target names stay as they are.
        /// </summary>
        public static void UpdateLink(string id, string stringGeometry, string geometryType)
        {
            string sql = string.Format("update maplink set geometrytype = {0}, geometry= {1} where id = {2}", DbHelper.GetParameter("geometrytype"), DbHelper.GetParameter("geometry"), DbHelper.GetParameter("id"));
            DbHelper.ExecuteNonQuery(MapData.mapConnnectionName, sql, DbHelper.MakeParameters(new string[] {"geometrytype","geometry","id" },
                new object[] {geometryType,stringGeometry,id }));
        }

        /// <summary>
        /// With isUpdate false a new row is inserted with all five values; with isUpdate true the
        /// existing row with linkID gets new map and target names, and the geometry arguments are
        /// ignored.
        /// </summary>
        public static void InsertLink(string linkID, string mapName, string geometry, string geometryType,string targeName,bool isUpdate = false)
        {
            string sql;
            if (!isUpdate)
            {
                sql = string.Format("insert into maplink(id,geometry,geometrytype,mapname,targetname) values({0},{1},{2},{3},{4})", DbHelper.GetParameter("linkid"), DbHelper.GetParameter("geometry"), DbHelper.GetParameter("geometrytype")
                , DbHelper.GetParameter("mapname"), DbHelper.GetParameter("targetname") );
                DbHelper.ExecuteNonQuery(MapData.mapConnnectionName, sql, DbHelper.MakeParameters(new string[] {"linkid","geometry","geometrytype","mapname","targetname" },
                    new object[] {linkID,geometry,geometryType, mapName,targeName }));

                
            }
            else if (isUpdate)
            {
                sql = string.Format("update maplink set mapname = {0}, targetname= {1} where id = {2}",
                    DbHelper.GetParameter("mapname"), DbHelper.GetParameter("targetname"), DbHelper.GetParameter("linkid"));
                DbHelper.ExecuteNonQuery(MapData.mapConnnectionName, sql, DbHelper.MakeParameters(new string[] {"mapname","targetname","linkid" },
                    new object[] {mapName,targeName,linkID }));
            }
        }

        /// <summary>
        /// Reads the target's file name and ismap flag before deleting, because that query joins
        /// through the maplink row and would find nothing afterwards. Any failure, including no row
        /// at the Rows[0] access, is logged rather than thrown, and by then the delete may already
        /// have run.
        /// </summary>
        public static void DeleteLink(string linkID, string mapName)
        {
            try
            {
                //查询链接对应的地图文件
                string GetMapNameIsMap = string.Format("select filename,ismap from mapfile inner join maplink on mapfile.mapname =maplink.targetname where maplink.id={0} and maplink.mapname={1}", DbHelper.GetParameter("linkid"), DbHelper.GetParameter("mapname"));
                DataTable dt= DbHelper.GetDataTable(MapData.mapConnnectionName, GetMapNameIsMap, DbHelper.MakeParameters(new string[] {"linkid","mapname" },
                    new object[] {linkID,mapName }));
                //删除链接信息
                string sql = string.Format("delete from maplink where id={0} and mapname={1}",DbHelper.GetParameter("linkid"),DbHelper.GetParameter("mapname"));
                DbHelper.ExecuteNonQuery(MapData.mapConnnectionName, sql, DbHelper.MakeParameters(new string[] {"linkid","mapname" },
                    new object[] {linkID,mapName }));
                  //删除链接地图相应的挂件图片
                if (dt.Rows[0][1].ToString() == "False")
                {
                    string picGuaJianPath = dt.Rows[0][0].ToString();
                    string fileName = AppDomain.CurrentDomain.BaseDirectory + "UI\\CommonUI\\Map\\MapFramework\\MapFiles\\";
                    // Clearing attributes first lets File.Delete remove a file marked read-only,
                    // which it would otherwise refuse.
                    System.IO.File.SetAttributes(fileName + picGuaJianPath, System.IO.FileAttributes.Normal);
                    System.IO.File.Delete(fileName + picGuaJianPath);
                }
               
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex.ToString());
            }
        }

        //批量更新链接
        public static void UpdateLink(string[] fields, string[] values, string whereClause)
        {
            // Null, empty or unequal-length arrays make the call return without building any
            // statement.
            if (fields == null || values == null || fields.Length != values.Length || fields.Length == 0 || values.Length == 0)
            {
                return;
            }

            StringBuilder sbSql = new StringBuilder("update maplink set ");
            string[] paramNames = new string[values.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                // Parameters are named value0, value1 and so on, matched to values by index; for
                // fields {"mapname","targetname"} the text becomes "update maplink set
                // mapname=X,targetname=Y", where X and Y are the markers GetParameter gives for
                // value0 and value1.
                paramNames[i] = "value" + i;
                sbSql.Append(fields[i]).Append("=").Append(DbHelper.GetParameter(paramNames[i])).Append(",");
            }

            // Drops the comma left after the last assignment.
            sbSql.Remove(sbSql.Length - 1, 1);

            // Without a where clause every row of maplink is updated.
            if (!string.IsNullOrEmpty(whereClause))
            {
                sbSql.Append(" where " + whereClause);
            }

            DbHelper.ExecuteNonQuery(MapData.mapConnnectionName, sbSql.ToString(), DbHelper.MakeParameters(paramNames, values));
        }
    }
}
