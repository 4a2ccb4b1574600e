using JALLATIX.CU.CommonBusiness.MediaPlayer;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.CommonBusiness.Player
{
    /// <summary>
    /// One pane of a TV wall: its camera plays in pane WndId of the preview player and in window
    /// WndId of OwnTvWall. PaneStatus follows what plays where; sequence and alarm panes keep their
    /// scene data here.
    /// </summary>
    public class TvWallPlayerCell
    {
        private readonly LivePlayerBase player;
        private string sequenceId = string.Empty;

        public TvWallPlayerCell(LivePlayerBase player, TVWallInfoEntity ownTvWall, TVWallCellEntity cell)
        {
            this.player = player;
            OwnTvWall = ownTvWall;
            WndId = cell.WindId;
            DecodeID = cell.DecoderID;
            PaneStatus = TVWallPaneStatus.LocalStop_WallDown;
            SceneItemType = TVWallSceneItemType.Camera;
            RunningStream = -1;
        }

        public TVWallInfoEntity OwnTvWall { get; private set; }
        public int WndId { get; private set; }
        public string DecodeID { get; private set; }
        public string CameraCode { get; set; }
        public WndType WndType { get; set; }
        public TVWallPaneStatus PaneStatus { get; set; }
        public TVWallSceneItemType SceneItemType { get; set; }
        public string SequenceGuid { get; set; }
        public TVWallBrowseType SwitchBrowseType { get; set; }
        public TVWallBrowseType BrowseType { get; set; }
        public int RunningStream { get; private set; }
        public string CellTitle { get; set; }

        public int TitleId
        {
            get { return WndId; }
        }

        public bool IsAlarmWnd
        {
            get { return WndType == WndType.Alarm || WndType == WndType.AlarmAndTrans; }
        }

        public bool IsTransWnd
        {
            get { return WndType == WndType.Trans || WndType == WndType.AlarmAndTrans; }
        }

        private bool IsPlaying
        {
            get { return PaneStatus == TVWallPaneStatus.LocalPlay_WallDown || PaneStatus == TVWallPaneStatus.LocalPlay_WallUp; }
        }

        private bool IsOnWall
        {
            get { return PaneStatus == TVWallPaneStatus.LocalStop_WallUp || PaneStatus == TVWallPaneStatus.LocalPlay_WallUp; }
        }

        public void SetTransWnd(bool isTrans)
        {
            WndType = isTrans ? (IsAlarmWnd ? WndType.AlarmAndTrans : WndType.Trans) : (IsAlarmWnd ? WndType.Alarm : WndType.Normal);
        }

        public void SetSequenceId(string id)
        {
            sequenceId = id;
        }

        public string GetSequenceId()
        {
            return sequenceId;
        }

        public void SetAlarmCameraCode(string cameraCode)
        {
            CameraCode = cameraCode;
        }

        public void SetTitle()
        {
            CellTitle = string.Format("{0}:{1}", TitleId, DeviceTreeBusiness.GetCameraName(CameraCode));
        }

        public void PlayVideo(int stream)
        {
            player.OcxPlayer.StartRealPlay(CameraCode, WndId, 1, stream);
            RunningStream = stream;
            SetStatus(true, IsOnWall);
        }

        public void PlayWall(int stream)
        {
            player.StartRealPlayTVWall(CameraCode, OwnTvWall.ID, WndId, 1, SingletonObj.LoginInfo, stream);
            SetStatusOnWall(stream);
        }

        public void PlayAlarmVideo(string cameraCode, int stream)
        {
            SetAlarmCameraCode(cameraCode);
            PlayVideo(stream);
        }

        public void PlayAlarmOnWall(string cameraCode, int stream)
        {
            SetAlarmCameraCode(cameraCode);
            PlayWall(stream);
        }

        /// <summary>Marks the pane as playing on the wall without starting anything (the wall already plays it).</summary>
        public void SetStatusOnWall(int stream)
        {
            RunningStream = stream;
            SetStatus(IsPlaying, true);
        }

        public void StopVideo()
        {
            if (IsPlaying)
            {
                player.Stop(WndId);
                SetStatus(false, IsOnWall);
            }
        }

        public void StopWall()
        {
            if (IsOnWall)
            {
                player.StopRealPlayTVWall(OwnTvWall.ID, WndId);
                SetStatus(IsPlaying, false);
            }
        }

        /// <summary>Stops the pane's camera in the preview and on the wall.</summary>
        public void StopLive()
        {
            StopVideo();
            StopWall();
        }

        private void SetStatus(bool playing, bool onWall)
        {
            PaneStatus = playing
                ? (onWall ? TVWallPaneStatus.LocalPlay_WallUp : TVWallPaneStatus.LocalPlay_WallDown)
                : (onWall ? TVWallPaneStatus.LocalStop_WallUp : TVWallPaneStatus.LocalStop_WallDown);
            player.SetTVWallPaneStatus(OwnTvWall.ID, WndId, (int)PaneStatus);
        }
    }
}
