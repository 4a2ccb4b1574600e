/*
 * Keeps the camera points shown on a browser-hosted map and pushes them to the page's script.
 * CheckPointsAvailable pairs stored rows in DtData with channel objects from the client and fills
 * InfoList with channel-to-coordinate entries; RenderPoints then serialises InfoList and calls the
 * page's loadFeatures function. AddPoint, DeletePoint, Exist and GetVideo edit or query InfoList
 * by AlarmInCode, and the static GetMapNamesFormPoints finds which maps hold given cameras. Each
 * constructor stores the new object as the static instance that GetInstance returns, so the most
 * recently built layer is the one handed out.
 */
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonService.MediaPlayer;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using ICSharpCode.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALLATIX.CU.CommonBusiness
{
    public class VideoVectorLayer : VectorLayer
    {
        #region 字段
        private static VideoVectorLayer instance;
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public VideoVectorLayer(HtmlDocument htmlDoc): base(htmlDoc)
        {
            instance = this;

        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public VideoVectorLayer()
        {
            instance = this;
        }

        public static VideoVectorLayer GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 检查从数据库和从中心获取的点是否有确实，有则更新InfoList
        /// </summary>
        /// <param name="videoEntities">从Client获取的点</param>
        protected override void CheckPointsAvailable(List<AlarmInInfo> videoEntities)
        {
            // InfoList is replaced rather than merged, so a point missing from either source
            // disappears. Each row's id is matched against AlarmInCode and its x and y columns are
            // joined with a caret, e.g. x 120.5 and y 30.2 give "120.5^30.2".
            InfoList = new Dictionary<AlarmInInfo, string>();
            AlarmInInfo entity;
            foreach (DataRow dr in DtData.Rows)
            {
                string code = dr["id"].ToString();
                entity = videoEntities.Find(alarm => alarm.AlarmInCode == code);
                if (entity != null)
                {
                    InfoList.Add(entity, dr["x"] + "^" + dr["y"]);
                }
            }
        }

        /// <summary>
        /// 填充点位数据,并进行渲染
        /// </summary>
        public override void RenderPoints()
        {
            if (HtmlDoc != null && InfoList != null)
            {
                if (InfoList.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (KeyValuePair<AlarmInInfo, string> item in InfoList)
                    {
                        // 摄像头名称
                        var cameraName = JALLATIX.CU.CommonBusiness.TreeView.DeviceTreeBusiness.GetCameraName(item.Key.AlarmInCode);

                        //编码  经纬度（第一个是x 第二个是 y） 设备名称  在线或不在线(1，0) 摄像机类型（0：非球机摄像机；1：球机摄像机； 2：预留；）
                        var str = string.Format("{0}|{1}|{2}|{3}|{4}", item.Key.AlarmInCode,
                            item.Value, cameraName, item.Key.IsOnline == "ON" ? "1" : "0", item.Key.AlarmInType);
                        // Two entries give text such as
                        // "c1|120.5^30.2|Gate|1|0;c2|121^31|Hall|0|1"; IsOnline counts as online
                        // only when it equals "ON".
                        sb.Append(str).Append(";");
                    }
                    // Removes the trailing semicolon; this branch always has at least one entry
                    // because of the count check.
                    sb.Remove(sb.Length - 1, 1);
                    // The third argument comes from the CameraNameOnMap property, true when it is
                    // unset.
                    this.HtmlDoc.InvokeScript("loadFeatures", new object[] { "video", sb.ToString(), PropertyService.Get<bool>("CameraNameOnMap", true) });

                }
                else
                {
                    // With no points, SetMapWorkerCompleted is invoked in place of loadFeatures.
                    HtmlDoc.InvokeScript("SetMapWorkerCompleted");
                }
            }
        }

        /// <summary>
        /// 增加点位，若已经存在该点位则更新InfoList
        /// </summary>
        /// <param name="alarmInInfo"></param>
        /// <param name="stringXY"> 坐标</param>
        public void AddPoint(AlarmInInfo alarmInInfo, string stringXY)
        {
            try
            {
                // First throws when no entry has the code; that exception is logged at info level
                // and the new point is then added. When an entry matches, it is removed first so
                // the code appears once, carrying the new coordinates.
                var videoInChanInfo = InfoList.First(alarminfo => alarminfo.Key.AlarmInCode == alarmInInfo.AlarmInCode);
                //如果返回此行，说明已经存在在数据中
                InfoList.Remove(videoInChanInfo.Key);
            }
            catch (Exception e)
            {
                LogService.Info(e.ToString());
            }

            InfoList.Add(alarmInInfo, stringXY);
        }

        /// <summary>
        /// 判断摄像头是否已经存在地图中
        /// </summary>
        public bool Exist(string code)
        {
            if (InfoList.Count > 0)
            {

                // Counts entries whose code matches; any count above zero means the camera is
                // already on the map.
                var result = InfoList.Count(alarminfo => alarminfo.Key.AlarmInCode == code);
                //如果返回此行，说明已经存在在数据中
                if (result > 0)
                {

                    return true;
                }
                return false;
            }
            
            return false;
        }

        //删除点位
        public void DeletePoint(string id)
        {
            foreach (KeyValuePair<AlarmInInfo, string> alarminfo in InfoList)
            {
                if (alarminfo.Key.AlarmInCode == id)
                {
                    InfoList.Remove(alarminfo.Key);
                    // Leaving the loop right after Remove keeps the dictionary from being
                    // enumerated after it changed, which would throw.
                    break;
                }
            }
        }

        public AlarmInInfo GetVideo(string id)
        {
            if (InfoList == null || InfoList.Count==0)
            {
                return null;
            }
            foreach (KeyValuePair<AlarmInInfo, string> alarminfo in InfoList)
            {
                if (alarminfo.Key.AlarmInCode == id)
                {
                    return alarminfo.Key;
                }
            }
            return null; 
        }
        //根据摄像机编码，查询在哪个地图上
        public static List<string> GetMapNamesFormPoints(List<string> cameraCodes)
        {
            List<string> list = new List<string>();
            StringBuilder sb = new StringBuilder();
            List<string> paramNames = new List<string>();
            foreach (string camera in cameraCodes)
            {
                // Each code gets its own parameter, code0, code1 and so on, so three codes build
                // an in-list of three markers.
                string paramName = "code" + paramNames.Count;
                sb.Append(DbHelper.GetParameter(paramName)).Append(",");
                paramNames.Add(paramName);
            }
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            string sql = string.Format("select * from video v join mapfile m on v.mapname=m.mapname where id in({0})", sb);
            DataTable dt = DbHelper.GetDataTable(MapData.mapConnnectionName, sql, DbHelper.MakeParameters(paramNames.ToArray(), cameraCodes.ToArray()));
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string mapName = dr["mapname"].ToString();
                    // Map names not confirmed by MapData.CheckMapNameExist are dropped; a map
                    // holding several of the cameras appears once per matching row.
                    if (MapData.CheckMapNameExist(mapName))
                    {
                        list.Add(mapName);
                    }
                    
                }
            }
            return list;
        }
    }
}
