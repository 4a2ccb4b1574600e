using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.OCX;
using System;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonBusiness;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// Contract for the player that drives wall windows; window ids, wall ids and transaction ids
    /// are plain ints passed through to the player component.
    /// </summary>
    public interface ITvWallPlayer
    {
        /// <summary>
        ///  判断电视墙是否已经打开
        /// </summary>
        /// <returns>已打开返回true, 否则返回false</returns>
        bool IsTVWallAlive(int pTVWallId);

        /// <summary>
        /// 设置关闭电视墙
        /// </summary>
        /// <returns>成功返回true,失败返回false</returns>
        bool SetTVWallStop(int tvwallId);

        /// <summary>
        /// 设置播放器拉伸模式
        /// </summary>
        /// <param name="value"></param>
        void SetPlayerScale(PlayerScaleType value);

        /// <summary>
        /// 配置播放时，拉伸方式
        /// </summary>
        /// <param name="cameraCode">摄像机编码</param>
        /// <param name="wndID">播放窗口ID</param>
        /// <param name="tvwallId">电视墙ID</param>
        /// <param name="transId">事务ID</param>
        int PlayVideo(string cameraCode, int wndID, int tvwallId, int transId,int stream = -1);

        /// <summary>
        /// 播放电视墙视频到电视墙窗口上
        /// </summary>
        /// <param name="cameraCode">摄像机编码</param>
        /// <param name="tvwallId">电视墙ID</param>
        /// <param name="windId">播放窗口ID</param>
        /// <param name="transId">事务ID</param>
        void PlayOnWall(string cameraCode, int tvwallId,int windId,int transId, int streamID = -1);

        /// <summary>
        /// 播放序列时，透传真实的码流
        /// </summary>
        void PlaySequenceOnWall(string cameraParam, int tvwallId, int windId, int transId, int streamID = -1);

        /// <summary>
        /// 停止播放
        /// </summary>
        /// <param name="tvwallID">电视墙ID</param>
        /// <param name="wndID">播放窗口ID</param>
        void StopVideo(int tvwallID,int wndID);

        /// <summary>
        /// 停止播放电视墙视频到电视墙窗口上
        /// </summary>
        /// <param name="tvwallId">电视墙ID</param>
        /// <param name="wndID">播放窗口ID</param>
        void StopWall(int tvwallId,int wndID);

        /// <summary>
        /// 释放资源
        /// </summary>
        void ClearnUp();

        /// <summary>
        /// 设置鼠标焦点窗口ID
        /// </summary>
        /// <returns>播放窗口ID</returns>
        int SetMouseWnd();

        /// <summary>
        /// 设置窗口可拖拽属性
        /// </summary>
        /// <param name="wndID">播放窗口ID</param>
        /// <param name="enable">0：不可拖拽；1：可拖拽</param>
        void SetOCXWndDrag(int wndID, int enable);

        /// <summary>
        /// 判断是否是当前电视墙
        /// </summary>
        bool IsCurrentTvWall(int tvwallId);

        /// <summary>
        /// 设置电视墙视频播放状态
        /// </summary>
        void SetLiveStatus(string cellID, bool isPlay, bool isVideo);

        /// <summary>
        /// 获得电视墙视频播放状态
        /// </summary>
        bool GetLiveStatus(string cellID);

        /// <summary>
        /// 设置回放视频播放状态
        /// </summary>
        void SetReplayStatus(string cellID, bool isPlay, bool isVideo);

        /// <summary>
        /// 获得回放视频播放状态
        /// </summary>
        bool GetReplayStatus(string cellID);

        /// <summary>
        /// 获取鼠标组件
        /// </summary>
        /// <returns>OCX组件</returns>
        int GetWindIdByMouse();

        /// <summary>
        /// 根据电视墙设置窗口数量
        /// </summary>
        int GetWindId();

        /// <summary>
        /// 根据电视墙类型设置窗口数量
        /// </summary>
        /// <param name="layout">长度</param>
        /// <returns>显示窗口数量</returns>
        PlayerLayoutEntity SetLayout(PlayerLayoutType layout);

        /// <summary>
        /// 添加OCX的消息处理
        /// </summary>
        /// <param name="handle">处理对象</param>
        void AddOcxMsgHandle(Object handle);

        /// <summary>
        /// OCX组件播放电视墙视频
        /// </summary>
        /// <param name="camecaCode">摄像机编码</param>
        /// <param name="wndId">OCX组件ID</param>
        int Play(string camecaCode, int wndId, int stream = -1);

        /// <summary>
        /// wndStatus is a raw int whose meaning is defined by the implementation.
        /// </summary>
        int SetOnWallWndStatus(int wndId, string cameraName, int wndStatus);

        int SetDeviceNameAsTitle(int lWndId, string strVideoName);

        string GetMediaInfo(int wndId);

        int GetSelectWnd();

        void StopAll();

        void FullScreen(bool value);

        void StartLocalRecord(int wndID);

        void StopLocalRecord(int wndID);

        void StartPURecord(string cameraCode);

        void StopPURecord(string cameraCode);

        void StartServerRecord(string cameraCode);

        void StopServerRecord(string cameraCode);

        /// <summary>
        /// 窗格是否在使用中
        /// </summary>
        bool QueryWndIsUsing(int pTVWallId, int pPanelId);

        /// <summary>
        /// 设置窗口标题栏的模式
        /// </summary>
        /// <param name="ulWndid">窗口id</param>
        /// <param name="titleBarStatusType">标题栏状态</param>
        /// <param name="ulShow">显示|隐藏</param>
        int SetTitleBarStatus(int ulWndid, OcxTitleStatusType titleBarStatusType, OcxTitleStatusShowType ulShow);

        /// <summary>
        /// 线上播放回放红外表格+联动提示框
        /// </summary>
        void SetTVWallWndLayout(int ulTVWallID);

        /// <summary>
        /// 线上录像资源 设置电视墙窗格显示隐藏控制
        /// </summary>
        void SetTVWallPaneStatus(int ulTVWallID, int ulPaneID, int ulPaneStatus);

        /// <summary>
        /// 播放平台电视
        /// </summary>
            void StartPlatformPlayBackTVWallAsync(int ulTVWallID, string pCameraCode, string pPlaybackParam, int ulWndID,int ulTransID);

        /// <summary>
        /// 停止平台轮询回调通知
        /// </summary>
        void StopPlatformPlayBackTVWallAsync(int ulTVWallID, int ulWndID);

        int SetWndType(int ulWndID, WndType wndType);

        /// <summary>
        /// Takes UInt32 while SetWndType takes int, so callers must convert between the two.
        /// </summary>
        int GetWndType(UInt32 ulWndID);

        int SetToolbar(UInt32 type);
    }
}
