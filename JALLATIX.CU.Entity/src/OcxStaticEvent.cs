/*
 * Carries video-wall window requests between components through static events: opening and
 * stopping a window, the same for same-source same-display, setting and removing an alarm icon,
 * and clearing by OCX id. Each event has a Raise method that invokes subscribers only when at
 * least one is attached, and every event except the clear event also has an overload that builds a
 * TVWallRunningEntity from a wall id, pane id and flags before calling it. Because the events are
 * static, handlers stay attached for the whole process until removed, and every raise runs all
 * handlers synchronously on the caller's thread.
 */
using System;
namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 视图车间播放、解码轮巡、视图轮巡共用
    /// </summary>
    public class TVWallRunningEntity
    {
        /// <summary>
        /// OCXID [1-64] 剔除重复
        /// </summary>
        public string OcxID { get; set; }
        /// <summary>
        /// 解码输出资源ID
        /// </summary>
        public int TVWallID { get; set; }
        /// <summary>
        /// 输出资源上预览窗口ID[1-64]
        /// </summary>
        public int PaneID { get; set; }
        /// <summary>
        /// 实时视频
        /// </summary>
        public bool IsReal { get; set; }
        /// <summary>
        /// 报警
        /// </summary>
        public bool IsAlarm { get; set; }
        /// <summary>
        /// true:解码轮巡 false：视图轮巡
        /// </summary>
        public bool IsTVWall { get; set; }
        /// <summary>
        /// 同源同显标识
        /// </summary>
        public bool IsSync { get; set; }
    }
    /// <summary>
    /// 视图车间播放、解码轮巡、视图轮巡共用的静态事件
    /// </summary>
    public class OcxStaticEvent
    {
        /// <summary>
        /// 播放电视墙打开窗口Ocx事件
        /// </summary>
        public static event Action<object, TVWallRunningEntity> PlayTVWallEvent;
        /// <summary>
        /// 发送打开窗口事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaisePlayTVWallEvent(object pSource, TVWallRunningEntity pTVWallRunningEntity)
        {
            // Subscribers run in the order they were attached; an exception from one handler stops
            // the rest and propagates to the caller of this method.
            if (PlayTVWallEvent != null)
            {
                PlayTVWallEvent(pSource, pTVWallRunningEntity);
            }
        }
        /// <summary>
        /// 发送打开窗口事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaisePlayTVWallEvent(object pSource, uint pTVWallId, int pPaneId, bool pIsReal, bool pIsTVWall = false, bool pIsSync = false)
        {
            // This overload derives the entity from its arguments; IsAlarm stays false because the
            // entity is freshly created.
            TVWallRunningEntity entity = new TVWallRunningEntity();
            entity.PaneID = pPaneId;
            // The uint wall id is cast in the default unchecked context, so values above
            // int.MaxValue wrap, for example 4294967295 becomes -1.
            entity.TVWallID = (int)pTVWallId;
            // OcxID comes from the source object's hash code, so a null pSource throws
            // NullReferenceException here, and a source with a stable hash code gets the same
            // OcxID on its open and stop events.
            entity.OcxID = pSource.GetHashCode().ToString();
            entity.IsReal = pIsReal;
            entity.IsTVWall = pIsTVWall;
            entity.IsSync = pIsSync;
            RaisePlayTVWallEvent(pSource, entity);
        }
        /// <summary>
        /// 停止电视墙关闭窗口事件
        /// </summary>
        public static event Action<object, TVWallRunningEntity> StopTVWallEvent;
        /// <summary>
        /// 发送关闭窗口事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaiseStopTVWallEvent(object pSource, TVWallRunningEntity pTVWallRunningEntity)
        {
            // With no subscribers attached, the stop request is dropped silently, just as the play
            // request is.
            if (StopTVWallEvent != null)
            {
                StopTVWallEvent(pSource, pTVWallRunningEntity);
            }
        }
        /// <param name="pSource"></param>
        /// <param name="pPaneId">-1，无效预览窗口，通知源端</param>
        public static void RaiseStopTVWallEvent(object pSource, uint pTVWallId, int pPaneId, bool pIsTVWall = false, bool pIsSync = false)
        {
            // IsReal is never set here, so stop events built by this overload always carry IsReal
            // false.
            TVWallRunningEntity entity = new TVWallRunningEntity();
            // pPaneId is copied without range checks, so -1 or values outside 1 to 64 reach
            // handlers exactly as given.
            entity.PaneID = pPaneId;
            entity.TVWallID = (int)pTVWallId;
            entity.OcxID = pSource.GetHashCode().ToString();
            entity.IsTVWall = pIsTVWall;
            entity.IsSync = pIsSync;
            RaiseStopTVWallEvent(pSource, entity);
        }
        /// <summary>
        /// 同源同显打开Ocx事件
        /// </summary>
        public static event Action<object, TVWallRunningEntity> SyncPlayTVWallEvent;
        /// <summary>
        /// 发送打开窗口事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaiseSyncPlayTVWallEvent(object pSource, TVWallRunningEntity pTVWallRunningEntity)
        {
            if (SyncPlayTVWallEvent != null)
            {
                SyncPlayTVWallEvent(pSource, pTVWallRunningEntity);
            }
        }
        /// <summary>
        /// 发送打开窗口事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaiseSyncPlayTVWallEvent(object pSource, uint pTVWallId, int pPaneId, bool pIsTVWall = false)
        {
            // This overload fixes IsSync to true and IsReal to false, so a real-time same-source
            // event cannot be raised through it.
            TVWallRunningEntity entity = new TVWallRunningEntity();
            entity.PaneID = pPaneId;
            entity.TVWallID = (int)pTVWallId;
            entity.OcxID = pSource.GetHashCode().ToString();
            entity.IsReal = false;
            entity.IsTVWall = pIsTVWall;
            entity.IsSync = true;
            RaiseSyncPlayTVWallEvent(pSource, entity);
        }
        /// <summary>
        /// 同源同显关闭Ocx事件
        /// </summary>
        public static event Action<object, TVWallRunningEntity> SyncStopTVWallEvent;
        /// <summary>
        /// 发送关闭窗口事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaiseSyncStopTVWallEvent(object pSource, TVWallRunningEntity pTVWallRunningEntity)
        {
            // Every handler receives the same entity instance, so a change one handler makes to it
            // is visible to the handlers after it.
            if (SyncStopTVWallEvent != null)
            {
                SyncStopTVWallEvent(pSource, pTVWallRunningEntity);
            }
        }
        /// <summary>
        /// 发送关闭窗口事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaiseSyncStopTVWallEvent(object pSource, uint pTVWallId, bool pIsTVWall = false)
        {
            // Sync stop takes no pane argument; PaneID is always 0 and IsSync always true, leaving
            // handlers only TVWallID, OcxID and IsTVWall to tell requests apart.
            TVWallRunningEntity entity = new TVWallRunningEntity();
            entity.PaneID = 0;
            entity.TVWallID = (int)pTVWallId;
            entity.OcxID = pSource.GetHashCode().ToString();
            entity.IsTVWall = pIsTVWall;
            entity.IsSync = true;
            entity.IsReal = false;
            RaiseSyncStopTVWallEvent(pSource, entity);
        }
        /// <summary>
        /// 解码，控件显示绑定视频，同源同显
        /// 设置报警图标
        /// </summary>
        public static event Action<object, TVWallRunningEntity> TVWallAlarmSetEvent;
        /// <summary>
        /// 解码，控件显示绑定视频，同源同显
        /// 发送设置报警图标事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaiseTVWallAlarmSetEvent(object pSource, TVWallRunningEntity pTVWallRunningEntity)
        {
            if (TVWallAlarmSetEvent != null)
            {
                TVWallAlarmSetEvent(pSource, pTVWallRunningEntity);
            }
        }
        /// <summary>
        /// 解码，控件显示绑定视频，同源同显
        /// 发送设置报警图标事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaiseTVWallAlarmSetEvent(object pSource, uint pTVWallId, int pPaneId)
        {
            TVWallRunningEntity entity = new TVWallRunningEntity();
            entity.PaneID = pPaneId;
            entity.TVWallID = (int)pTVWallId;
            entity.OcxID = pSource.GetHashCode().ToString();
            // Only the alarm-set overload marks IsAlarm true; IsReal, IsTVWall and IsSync keep
            // their false defaults.
            entity.IsAlarm = true;
            RaiseTVWallAlarmSetEvent(pSource, entity);
        }
        /// <summary>
        /// 解码，控件显示绑定视频，同源同显
        /// 取消报警图标
        /// </summary>
        public static event Action<object, TVWallRunningEntity> TVWallAlarmRemoveEvent;
        /// <summary>
        /// 发送取消报警图标事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaiseTVWallAlarmRemoveEvent(object pSource,
            TVWallRunningEntity pTVWallRunningEntity)
        {
            if (TVWallAlarmRemoveEvent != null)
            {
                TVWallAlarmRemoveEvent(pSource, pTVWallRunningEntity);
            }
        }
        /// <summary>
        /// 发送取消报警图标事件
        /// </summary>
        /// <param name="pSource"></param>
        public static void RaiseTVWallAlarmRemoveEvent(object pSource, uint pTVWallId, int pPaneId)
        {
            // The remove overload leaves IsAlarm false, which is its only flag difference from the
            // set overload, though the two go to separate events.
            TVWallRunningEntity entity = new TVWallRunningEntity();
            entity.PaneID = pPaneId;
            entity.TVWallID = (int)pTVWallId;
            entity.OcxID = pSource.GetHashCode().ToString();
            RaiseTVWallAlarmRemoveEvent(pSource, entity);
        }
        /// <summary>
        /// 清除当前电视墙所有通过播放电视墙成功打开ocx事件
        /// </summary>
        public static event Action<object, string> TVWallClearEvent;
        /// <summary>
        /// 清除当前电视墙所有通过播放电视墙成功打开ocx
        /// </summary>
        /// <param name="pSource"></param>
        /// <param name="pOcxId">ocx Id</param>
        public static void RaiseTVWallClearEvent(object pSource, string pOcxId)
        {
            // Unlike the other events, clearing passes just the OCX id string with no entity, so
            // handlers can match on that id alone.
            if (TVWallClearEvent != null)
            {
                TVWallClearEvent(pSource, pOcxId);
            }
        }
    }
}
