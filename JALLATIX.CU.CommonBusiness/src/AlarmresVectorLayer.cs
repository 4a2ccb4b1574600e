/*
 * Keeps the map layer of alarm inputs: a dictionary from each alarm input to its position string
 * "x^y", drawn on the map page through script. CheckPointsAvailable rebuilds that dictionary from
 * the layer's data table, keeping only rows whose id matches a given alarm input. AddPoint and
 * DeletePoint edit it one entry at a time, and RenderPoints sends the whole set to the page's
 * loadFeatures function. Each constructor stores the new object in a static field, so GetInstance
 * returns whichever layer was built last. GetMapNamesFormPoints is static and looks up, in the map
 * database, the map names that hold given codes.
 */
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonService.Device;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using ICSharpCode.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// 报警输入地图图层
    /// </summary>
    public class AlarmresVectorLayer : VectorLayer
    {
        /// <summary>
        /// Set by both constructors, so it refers to the last layer created; null until one is
        /// built.
        /// </summary>
        private static AlarmresVectorLayer instance;
        private bool dataListLoaded = false;
        public AlarmresVectorLayer(HtmlDocument htmlDoc)
            : base(htmlDoc)
        {
            instance = this;
        }

        /// <summary>
        /// Builder
        /// </summary>
        public AlarmresVectorLayer()
        {
            instance = this;
        }

        /// <summary>
        /// 已经下载过数据标志位
        /// </summary>
        public bool DataListLoaded
        {
            get
            {
                return dataListLoaded;
            }
            set
            {
                dataListLoaded = value;
            }
        }

        /// <summary>
        /// 获得报警输入地图图层单例
        /// </summary>
        /// <returns>报警输入地图图层单例</returns>
        public static AlarmresVectorLayer GetInstance()
        {
            // Returns null when no layer has been constructed yet.
            return instance;
        }

        /// <summary>
        /// 点是否存在
        /// </summary>
        /// <param name="code">报警输入</param>
        /// <returns>存在返回true，否则返回false</returns>
        public bool Exist(string code)
        {
            int result;
            // An empty dictionary returns false without scanning; otherwise every entry is
            // compared by AlarmInCode.
            if (InfoList.Count > 0)
            {
                result = InfoList.Count(alarminfo => alarminfo.Key.AlarmInCode == code);
                if (result > 0)
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// 增加一点，如果存在，则更新位置
        /// </summary>
        /// <param name="alarmInfo">报警输入信息</param>
        /// <param name="stringXY">位置</param>
        public void AddPoint(AlarmInInfo alarmInfo, string stringXY)
        {
            // First throws InvalidOperationException when no entry has this code; that case is
            // only logged at info level, and the new entry is still added below.
            try
            {
                //如果存在则双title移除设备，在重新添加设备
                var info = InfoList.First(alarminfo => (alarminfo.Key.AlarmInCode == alarmInfo.AlarmInCode));
                // Removing by the stored key, not by alarmInfo, lets a different object with the
                // same code replace the old one.
                InfoList.Remove(info.Key);
            }
            catch (Exception e)
            {
                EIVS.CoreService.LogService.Info(e.ToString());
            }

            // The position is stored as given, e.g. "120.5^30.2", and RenderPoints passes it to
            // the page unchanged.
            InfoList.Add(alarmInfo, stringXY);
        }

        /// <summary>
        /// 根据业务来校正图层上的可见标志
        /// </summary>
        /// <param name="videoEntities">报警输入信息集合</param>
        protected override void CheckPointsAvailable(List<AlarmInInfo> videoEntities)
        {
            // Starts from an empty dictionary, so points added earlier through AddPoint are
            // dropped.
            InfoList = new Dictionary<AlarmInInfo, string>();
            foreach (DataRow row in DtData.Rows)
            {
                // The row id is compared with AlarmInCode; rows without a matching entity in
                // videoEntities are skipped.
                string code = row["id"].ToString();
                AlarmInInfo info = videoEntities.Find(alarm => alarm.AlarmInCode == code);
                if (info != null)
                {
                    // x and y are joined by a caret, e.g. x 120.5 and y 30.2 give "120.5^30.2";
                    // two rows with the same id find the same object, and Add then throws
                    // ArgumentException for the duplicate key.
                    InfoList.Add(info, row["x"] + "^" + row["y"]);
                }
            }
        }

        /// <summary>
        /// 在地图上渲染点
        /// </summary>
        public override void RenderPoints()
        {
            // With no page, no dictionary or no entries, loadFeatures is never called.
            if (this.HtmlDoc != null && InfoList != null)
            {
                if (InfoList.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (KeyValuePair<AlarmInInfo, string> pair in InfoList)
                    {
                        // Each point becomes code|position|name|online, e.g. code A1 at "10^20"
                        // named Gate gives "A1|10^20|Gate|" followed by its online value; points
                        // are joined by semicolons.
                        var s = string.Format("{0}|{1}|{2}|{3}", pair.Key.AlarmInCode, pair.Value,
                                              pair.Key.AlarmInName, pair.Key.IsOnline);
                        sb.Append(s).Append(";");
                    }

                    // Drops the trailing semicolon; the count check above ensures at least one
                    // point was appended.
                    sb.Remove(sb.Length - 1, 1);
                    // The third argument tells the script whether to show names; the
                    // AlarmResNameOnMap setting defaults to true when it is not set.
                    HtmlDoc.InvokeScript("loadFeatures", new object[] { "alarmres", sb.ToString(),
                        PropertyService.Get<bool>("AlarmResNameOnMap", true) });
                }
            }
        }

        /// <summary>
        /// 删除某地点
        /// </summary>
        /// <param name="id">标志</param>
        public void DeletePoint(string id)
        {
            // Unlike AddPoint, a missing code is not caught here: First throws
            // InvalidOperationException to the caller.
            var info = InfoList.First(alarminfo => (alarminfo.Key.AlarmInCode == id));
            InfoList.Remove(info.Key);
        }

        /// <summary>
        /// 从报警输入编号获得地图编号
        /// </summary>
        /// <param name="alarmresCodes">报警输入编号集合</param>
        /// <returns>含有报警输入编号集合的地图编号列表</returns>
        public static List<string> GetMapNamesFormPoints(List<string> alarmresCodes)
        {
            var mapNames = new List<string>();
            StringBuilder sb = new StringBuilder();
            foreach (string code in alarmresCodes)
            {
                // Each code is wrapped in single quotes with embedded quotes doubled, so b'c
                // becomes 'b''c'; a null code appends nothing and yields ''.
                sb.Append("'").Append(code == null ? code : code.Replace("'", "''")).Append("',");
            }

            if (sb.Length > 0)
            {
                // Removes the trailing comma; with no codes the list between the parentheses stays
                // empty.
                sb.Remove(sb.Length - 1, 1);
            }

            string sql = string.Format("select * from video a join mapfile m on a.mapname=m.mapname where id in({0})", sb);
            DataTable dt = DbHelper.GetDataTable(MapData.mapConnnectionName, sql);
            // The alarmres table is queried only when the video query returns null or no rows.
            if (dt == null || dt.Rows.Count == 0)
            {
                sql = string.Format("select * from alarmres a join mapfile m on a.mapname=m.mapname where id in({0})", sb);
                dt = DbHelper.GetDataTable(MapData.mapConnnectionName, sql);
            }

            string mapName;
            if (dt != null && dt.Rows.Count > 0)
            {
                // One name is added per matching row, so a map holding several of the codes
                // appears several times; names MapData does not recognise are skipped.
                foreach (DataRow row in dt.Rows)
                {
                    mapName = row["mapname"].ToString();
                    if (MapData.CheckMapNameExist(mapName))
                    {
                        mapNames.Add(mapName);
                    }
                }
            }

            return mapNames;
        }

        internal static void CreateInstance()
        {
            // The parameterless constructor stores this object in the static field, so after this
            // call GetInstance returns a layer named alarmres with an empty map name.
            var instance = new AlarmresVectorLayer
                {
                    LayerName = "alarmres",
                    MapName = string.Empty
                };
        }
    }
}
