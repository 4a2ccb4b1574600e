/*
 * Keeps the state of TV-wall cells in step across three forms: cell entities in a wall's layout,
 * on-screen player cells, and scene item lists saved on the server as a temporary scene. Scene
 * items are built from cells, wrapped in a LiveScenarioEntity whose ScenarioID is the wall ID, and
 * pushed through TVWallSceneBusiness.SetTmpScene. In the other direction, items read back are
 * matched to cells by window number and decide what to stop and replay, locally and on the wall.
 * For layout cell entities, this class starts and stops nothing itself; it raises events, and with
 * no subscriber those calls do nothing. Pane status combines two flags, local play/stop and wall
 * up/down, which GetPaneStatus and SetPaneStatus map and flip.
 */
using JALLATIX.CU.CommonBusiness.Player;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.Framework;
using ICSharpCode.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;



namespace JALLATIX.CU.CommonBusiness

{
    /// <summary>
    /// The events are per instance, so handlers must be attached to the same instance that later
    /// calls PlayLive, StopLive, SetCellTitle and the like; the class keeps no other mutable state.
    /// </summary>
    public class TVWallCommonBusiness
    {
        /// <summary>
        /// Raised by PlayLive and Play with the layout cell whose local preview should start; the
        /// entity overload of UpdateTVWallCells raises it for cells in a LocalPlay state that have
        /// both a camera and a decoder.
        /// </summary>
        public event Action<TVWallCellEntity> PlayLiveEvent;
        /// <summary>
        /// Raised by StopLive, Stop, StopAlarmCell and the entity overload of UpdateTVWallCells,
        /// the last for alarm cells and for cells missing a camera or a decoder.
        /// </summary>
        public event Action<TVWallCellEntity> StopLiveEvent;
        /// <summary>
        /// Raised by PlayTVWall and Play; UpdateTVWallCells raises it for every WallUp cell that is
        /// not in alarm.
        /// </summary>
        public event Action<TVWallCellEntity> PlayTVWallEvent;
        /// <summary>
        /// Raised by StopTVWall, and through Stop, StopAllCells and StopAlarmCell.
        /// </summary>
        public event Action<TVWallCellEntity> StopTVWallEvent;
        /// <summary>
        /// Arguments are wall ID, cell ID and whether the cell shows on the wall; only
        /// SetTVWallCellStatus raises it.
        /// </summary>
        public event Action<int, int, bool> SetCellStatusEvent;
        /// <summary>
        /// Arguments are window number and title text; BindingCameraToCell and UpdateTVWallCells
        /// pass the camera code as the title, which can be empty or null.
        /// </summary>
        public event Action<int, string> SetCellTitleEvent;
        /// <summary>
        /// Raised by SetSelectCellAlarm after the cell's alarm flag changes, with WndType.Alarm
        /// when alarm is switched on and WndType.Normal otherwise.
        /// </summary>
        public event Action<int, WndType> SetCellAlarmEvent;

        /// <summary>
        /// Builds the add-in registered under the view-content path with the main window as owner
        /// and runs it as a command.
        /// </summary>
        public void OpenTVWallViewContent()
        {
            var addIn = AddInTree.BuildItem(string.Format("/Workspace/ViewContents/{0}", "TvWallViewContent"), DesktopHelper.MainWindow) as ICommand;
            // The as-cast yields null when the built item is missing or is not an ICommand; in
            // that case the error is only logged and nothing opens.
            if (addIn == null)
            {
                LogService.Error("WorkSpaceClickOpen OpenViewContent ===>> command is null");
            }
            else
            {
                addIn.Run();
            }
        }

        /// <summary>
        /// 镜像轮训，第一次设置电视墙，设置临时电视墙方案
        ///  </summary>
        public void SetTmpScene(TVWallInfoEntity tvwallInfo, TVWallBrowseType type)
        {
            // Takes the snapshot from the wall's layout cell entities through GetTmpCurrentScene,
            // which skips the decoder and camera checks that GetCurrentScene makes.
            var liveScenarioEntity = new LiveScenarioEntity();

            // A null wall returns before anything is sent.
            if (null == tvwallInfo) { return; }

            liveScenarioEntity.ScenarioID = tvwallInfo.ID.ToString();
            liveScenarioEntity.ScenarioName = tvwallInfo.TVWallName;
            liveScenarioEntity.Layout = new TVWallLayout();
            // GetTmpCurrentScene returns null when the layout or its cell collection is null, and
            // the scenario is then sent with a null scene.
            liveScenarioEntity.Layout.TVSene = GetTmpCurrentScene(tvwallInfo, type);

            // Only IVSException is caught here, logged and swallowed, so callers cannot tell a
            // failed save; other exception types propagate.
            try
            {
                TVWallSceneBusiness.SetTmpScene(liveScenarioEntity);
            }
            catch (IVSException ex)
            {
                LogService.Error("SetTmpScene " + ex.ToString());
            }

        }

        /// <summary>
        /// Builds the temporary scene from on-screen player cells, merging sequence cells with
        /// previously saved items so a running sequence keeps its saved entry.
        /// </summary>
        public void SetTmpScene(TVWallInfoEntity tvwallInfo, TVWallBrowseType type, List<TvWallPlayerCell> cellList, List<TVWallSceneItemEntity> itemList)
        {
            LogService.Debug("Enter common SetTmpScene");
            var liveScenarioEntity = new LiveScenarioEntity();

            if (null == tvwallInfo)
            {
                LogService.Debug("Leave common SetTmpScene");
                return;
            }
            // GetSceneItemListFromScene calls Find on this list for sequence cells, so a null list
            // is replaced by an empty one instead of being passed on.
            if (null == itemList)
            {
                itemList = new List<TVWallSceneItemEntity>();
            }

            LogService.DebugFormatted("Enter common SetTmpScene {0}, {1}", tvwallInfo.ID, type);

            liveScenarioEntity.ScenarioID = tvwallInfo.ID.ToString();
            liveScenarioEntity.ScenarioName = tvwallInfo.TVWallName;
            liveScenarioEntity.Layout = new TVWallLayout();
            liveScenarioEntity.Layout.TVSene = new TVWallTVSceneEntity();
            // The scene name comes from the wall's SceneName, whereas the scenario name uses
            // TVWallName.
            liveScenarioEntity.Layout.TVSene.Name = tvwallInfo.SceneName;
            liveScenarioEntity.Layout.TVSene.TVWallID = tvwallInfo.ID;
            liveScenarioEntity.Layout.TVSene.BrowseType = type;
            // GetSceneItemListFromScene returns null only when cellList is null, in which case the
            // scene goes out with no item list.
            liveScenarioEntity.Layout.TVSene.SceneItemList = GetSceneItemListFromScene(cellList, type, itemList);

            try
            {
                TVWallSceneBusiness.SetTmpScene(liveScenarioEntity);
            }
            catch (IVSException ex)
            {
                LogService.Error("Leave common SetTmpScene failed");
                // Unlike the other overload, the IVSException is rethrown after logging, so the
                // caller sees the failed save.
                throw ex;
            }

            LogService.Debug("Leave common SetTmpScene");
        }

        /// <summary>
        /// 更新临时方案中单个格子
        ///  </summary>
        public void UpdateSelectCellTmpScene(TvWallPlayerCell cell)
        {
            try
            {
                LogService.DebugFormatted("Enter UpdateSelectCellTmpScene");

                // Read-modify-write: fetch the stored temporary scene, patch only the item whose
                // CellID equals this cell's WndId, then send the whole scene back with all other
                // items unchanged. The cell and its OwnTvWall must be non-null; a
                // NullReferenceException is not an IVSException and is not caught below.
                int tvwallId = cell.OwnTvWall.ID;
                TVWallTVSceneEntity scene = GetTmpScene(tvwallId);

                // No stored scene, or one with no item list, leaves nothing to patch, and this
                // early return skips the leave log.
                if (null == scene) { return; }

                List<TVWallSceneItemEntity> itemList = scene.SceneItemList;

                LogService.Debug("Enter UpdateSequenceTVWallCells");
                // Find returns the first item with this CellID; any later duplicates stay
                // unpatched.
                TVWallSceneItemEntity sceneEntity = itemList.Find(p => p.CellID.Equals(cell.WndId));

                if (null == sceneEntity)
                {
                    LogService.Error("Leave UpdateSelectCellTmpScene, null itemcell");
                    return;
                }

                // The item becomes a plain camera item: sequence ID and GUID are cleared, so a
                // cell that ran a sequence is saved with its current camera code, alarm flag,
                // status and running stream.
                sceneEntity.ChildPanelName = cell.CameraCode;
                sceneEntity.SceneItemType = TVWallSceneItemType.Camera;
                sceneEntity.SequenceID = string.Empty;
                sceneEntity.SequenceGuid = string.Empty;
                sceneEntity.IsAlarm = cell.IsAlarmWnd;
                sceneEntity.PaneStatus = cell.PaneStatus;
                sceneEntity.StreamID = cell.RunningStream;

                var liveScenarioEntity = new LiveScenarioEntity();
                liveScenarioEntity.ScenarioID = tvwallId.ToString();
                liveScenarioEntity.ScenarioName = scene.Name;
                liveScenarioEntity.Layout = new TVWallLayout();
                liveScenarioEntity.Layout.TVSene = scene;

                // The scene object returned by GetTmpScene is sent back as the layout, carrying
                // the change made to its item in place.
                TVWallSceneBusiness.SetTmpScene(liveScenarioEntity);
            }
            catch (IVSException ex)
            {
                LogService.Error("Leave UpdateSelectCellTmpScene failed");
                LogService.Error(ex);
            }

            LogService.DebugFormatted("Leave UpdateSelectCellTmpScene");
        }

        /// <summary>
        /// 获取临时方案
        /// </summary>
        /// <param name="tvwallId"></param>
        public TVWallTVSceneEntity GetTmpScene(int tvwallId)
        {
            try
            {
                LogService.DebugFormatted("Enter common GetTmpScene {0}", tvwallId);
                var liveInfo = TVWallSceneBusiness.GetTmpScene(tvwallId);
                // A scene comes back only when the scenario, its layout, the scene and its item
                // list are all present, so callers can iterate SceneItemList without checks.
                if (liveInfo == null || liveInfo.Layout == null || liveInfo.Layout.TVSene == null || null == liveInfo.Layout.TVSene.SceneItemList)
                    return null;
                LogService.DebugFormatted("Leave common GetTmpScene");
                return liveInfo.Layout.TVSene;
            }
            catch (Exception ex)
            {
                // Any exception is logged and rethrown, so callers such as
                // UpdateSelectCellTmpScene see server failures.
                LogService.Error("Leave common GetTmpScene");
                throw ex;
            }
        }

        /// <summary>
        /// Applies saved scene items to the layout cell entities and raises the play and stop
        /// events each cell needs; items with no matching WindId are skipped.
        /// </summary>
        public void UpdateTVWallCells(TVWallInfoEntity tvWallInfo, List<TVWallSceneItemEntity> itemList)
        {
            // Without a layout, a cell collection or an item list there is nothing to update, and
            // no event is raised.
            if (tvWallInfo == null || tvWallInfo.Layout == null || null == tvWallInfo.Layout.TVWallCells) { return; }
            if (null == itemList) { return; }

            foreach (var sceneEntity in itemList)
            {
                TVWallCellEntity cease = GetCell(tvWallInfo, sceneEntity.CellID);
                if (null == cease) { continue; }
                cease.PaneStatus = sceneEntity.PaneStatus;
                cease.CameraID = sceneEntity.ChildPanelName;
                cease.IsAlarm = sceneEntity.IsAlarm;

                // An alarm cell loses its camera on both the cell and the scene item, so the
                // caller's item list is changed too; local preview is stopped and the wall state
                // is not touched.
                if (cease.IsAlarm)
                {

                    cease.CameraID = sceneEntity.ChildPanelName = string.Empty;
                    StopLive(cease);
                }
                else
                {
                    // A cell missing either its camera or its decoder is stopped locally;
                    // otherwise local preview is started only in the two LocalPlay states.
                    if (string.IsNullOrWhiteSpace(cease.CameraID) || string.IsNullOrWhiteSpace(cease.DecoderID))
                        StopLive(cease);
                    else if (cease.PaneStatus == TVWallPaneStatus.LocalPlay_WallDown ||
                                cease.PaneStatus == TVWallPaneStatus.LocalPlay_WallUp)
                        PlayLive(cease);

                    // The wall check runs whatever the branch above did. For example,
                    // LocalStop_WallUp with a camera and decoder raises no PlayLive but does raise
                    // PlayTVWall, while the same status without a camera raises StopLive and then
                    // PlayTVWall.
                    if (cease.PaneStatus == TVWallPaneStatus.LocalStop_WallUp ||
                            cease.PaneStatus == TVWallPaneStatus.LocalPlay_WallUp)
                        PlayTVWall(cease);

                }

                // The title is the camera ID, which is empty for alarm cells after the clear
                // above.
                SetCellTitle(cease.WindId, cease.CameraID);
            }
        }

        /// <summary>
        /// 更新电视墙播放单元中的数据
        /// </summary>
        /// <param name="tvWallInfo"></param>
        public void UpdateTVWallCells(List<TvWallPlayerCell> cellList, List<TVWallSceneItemEntity> itemList, bool restoreTransVideo = true)
        {
            LogService.Debug("Enter UpdateTVWallCells");
            if (cellList == null || null == itemList)
            {
                LogService.DebugFormatted("Leave UpdateTVWallCells, cellList is null");
                return;
            }

            // Visits window numbers 1 to Count instead of walking the list, looking each cell up
            // by WndId. With four cells numbered 1 to 4 every cell is matched, but a cell numbered
            // 5 in a four-cell list is never visited.
            var cell_cnt = cellList.Count;
            for (var cell_id = 1; cell_id < cell_cnt + 1; ++cell_id)
            {
                var player_cell = GetPlayerCell(cellList, cell_id);
                var item_cell = GetItemCell(itemList, cell_id);
                // A true result means the cell was unmatched or was fully handled inside
                // IsUpdatedPerCell (no decoder, replay mode or a sequence item); only camera and
                // alarm cells with a decoder reach the stream calls below.
                if (IsUpdatedPerCell(player_cell, item_cell))
                    continue;

                //先停流再停墙，停流会保存通道号
                player_cell.StopVideo();

                // After the stop, local video is restarted only in LocalPlay states, with the
                // saved stream; alarm windows also pass their camera code.
                if (item_cell.PaneStatus == TVWallPaneStatus.LocalPlay_WallDown ||
                    item_cell.PaneStatus == TVWallPaneStatus.LocalPlay_WallUp)
                {
                    if (player_cell.WndType == WndType.Alarm)
                        player_cell.PlayAlarmVideo(player_cell.CameraCode, item_cell.StreamID);
                    else
                        player_cell.PlayVideo(item_cell.StreamID);
                }

                // Wall output is stopped each time and restarted only in WallUp states, so a
                // LocalPlay_WallDown item ends with local video playing and nothing on the wall.
                player_cell.StopWall();

                if (item_cell.PaneStatus == TVWallPaneStatus.LocalStop_WallUp ||
                    item_cell.PaneStatus == TVWallPaneStatus.LocalPlay_WallUp)
                {
                    if (player_cell.WndType == WndType.Alarm)
                        player_cell.PlayAlarmOnWall(player_cell.CameraCode, item_cell.StreamID);
                    else
                        player_cell.PlayWall(item_cell.StreamID);
                }

                // The title is refreshed last, after the camera code and window type were set in
                // IsUpdatedPerCell.
                player_cell.SetTitle();
            }

            LogService.DebugFormatted("Leave UpdateTVWallCells");
        }

        /// <summary>
        /// Returns true when the caller must skip stream handling for the cell, but first copies
        /// whatever state applies. Returns false only for camera items on a decoder-bound cell
        /// outside replay mode, after setting window type and camera code.
        /// </summary>
        private static bool IsUpdatedPerCell(TvWallPlayerCell playerCell, TVWallSceneItemEntity itemCell)
        {
            if (playerCell == null || null == itemCell) //解码通道为空，直接不做改变
                return true;
            // A cell without a decoder is reset to a plain camera cell with no sequence; its
            // camera code and pane status are left as they were.
            if (string.IsNullOrWhiteSpace(playerCell.DecodeID))
            {
                playerCell.SceneItemType = TVWallSceneItemType.Camera;
                playerCell.SequenceGuid = string.Empty;
                playerCell.SetSequenceId(string.Empty);
                playerCell.SwitchBrowseType = itemCell.SwitchBrowseType;
                playerCell.SetTitle();
                return true;
            }
            // 视频回放的场景，电视墙显示的时候
            if (itemCell.PaneStatus == TVWallPaneStatus.ReplayMode)
            {
                playerCell.PaneStatus = TVWallPaneStatus.ReplayMode;
                playerCell.SceneItemType = TVWallSceneItemType.Camera;
                playerCell.SequenceGuid = string.Empty;
                playerCell.SetSequenceId(string.Empty);
                playerCell.SwitchBrowseType = itemCell.SwitchBrowseType;
                playerCell.CameraCode = itemCell.ChildPanelName;
                playerCell.SetTitle();

                //电视墙显示回放标题
                if (SingletonObj.ReplayCount > 0 && !string.IsNullOrEmpty(playerCell.CameraCode))
                {
                    playerCell.CellTitle = string.Format("{0}:{1}", playerCell.TitleId,
                        string.Format("RecordReplayOnWall".FindResource(), DeviceTreeBusiness.GetCameraName(playerCell.CameraCode)));
                }

                return true;
            }

            // Item type, sequence GUID and switch browse type are copied before the
            // camera-versus-sequence split, so both paths carry them.
            playerCell.SceneItemType = itemCell.SceneItemType;
            playerCell.SequenceGuid = itemCell.SequenceGuid;
            playerCell.SwitchBrowseType = itemCell.SwitchBrowseType;

            // A sequence item turns the window into a Trans window bound to the item's sequence
            // ID, and the caller skips its stream calls.
            if (playerCell.SceneItemType != TVWallSceneItemType.Camera)
            {
                playerCell.WndType = WndType.Trans;
                playerCell.SetSequenceId(itemCell.SequenceID);
                playerCell.SequenceGuid = itemCell.SequenceGuid;
                return true;
            }

            // A camera item decides between an alarm window and a normal one, and any sequence ID
            // is cleared.
            playerCell.WndType = itemCell.IsAlarm ? WndType.Alarm : WndType.Normal;
            playerCell.SetSequenceId(string.Empty);

            if (playerCell.WndType == WndType.Alarm)
            {
                playerCell.SetAlarmCameraCode(itemCell.ChildPanelName);
            }
            else if (playerCell.WndType == WndType.Trans)
            {
                playerCell.CameraCode = string.Empty;
            }
            else
            {
                // When the normal window's camera changes, the old live stream is stopped before
                // the code is replaced, so the caller's StopVideo and PlayVideo act on the new
                // camera.
                if (playerCell.CameraCode != itemCell.ChildPanelName)
                {
                    playerCell.StopLive();
                }
                playerCell.CameraCode = itemCell.ChildPanelName;
            }

            return false;
        }

        /// <summary>
        /// Same pass as the player-cell UpdateTVWallCells, but the wall output is never stopped or
        /// replayed; WallUp items only have their stream recorded through SetStatusOnWall.
        /// </summary>
        public void ResumeTVWallCellsScene(List<TvWallPlayerCell> cellList, List<TVWallSceneItemEntity> itemList, bool restoreTransVideo = true)
        {
            LogService.Debug("Enter ResumeTVWallCellsScene");
            if (cellList == null || null == itemList)
            {
                LogService.DebugFormatted("Leave ResumeTVWallCellsScene, cellList is null");
                return;
            }

            var cell_cnt = cellList.Count;
            for (var cell_id = 1; cell_id < cell_cnt + 1; ++cell_id)
            {
                var player_cell = GetPlayerCell(cellList, cell_id);
                var item_cell = GetItemCell(itemList, cell_id);
                if (IsUpdatedPerCell(player_cell, item_cell))
                    continue;

                //先停流再停墙，停流会保存通道号
                player_cell.StopVideo();

                if (item_cell.PaneStatus == TVWallPaneStatus.LocalPlay_WallDown ||
                    item_cell.PaneStatus == TVWallPaneStatus.LocalPlay_WallUp)
                {
                    if (player_cell.WndType == WndType.Alarm)
                        player_cell.PlayAlarmVideo(player_cell.CameraCode, item_cell.StreamID);
                    else
                        player_cell.PlayVideo(item_cell.StreamID);
                }
                // Takes the place of StopWall followed by PlayWall in UpdateTVWallCells, so wall
                // output already running is not interrupted.
                if (item_cell.PaneStatus == TVWallPaneStatus.LocalStop_WallUp ||
                    item_cell.PaneStatus == TVWallPaneStatus.LocalPlay_WallUp)
                {
                    player_cell.SetStatusOnWall(item_cell.StreamID);
                }
                player_cell.SetTitle();
            }

            LogService.DebugFormatted("Leave ResumeTVWallCellsScene");
        }

        /// <summary>
        /// Copies window type, sequence, camera and pane status from saved items onto the player
        /// cells without any stop or play call, leaving streams to whoever drives the cells.
        /// </summary>
        public void UpdateTVWallCellsForSubProcess(List<TvWallPlayerCell> cellList, List<TVWallSceneItemEntity> itemList)
        {
            LogService.Debug("Enter UpdateTVWallCells");
            if (cellList == null || null == itemList)
            {
                LogService.DebugFormatted("Leave UpdateTVWallCellsForSubProcess, cellList is null");
                return;
            }

            int cellCount = cellList.Count;
            for (int cellId = 1; cellId < cellCount + 1; ++cellId)
            {
                TvWallPlayerCell playerCell = GetPlayerCell(cellList, cellId);
                TVWallSceneItemEntity itemCell = GetItemCell(itemList, cellId);

                // Window numbers with no player cell or no saved item are skipped and keep their
                // current state.
                if (playerCell == null || null == itemCell)//解码通道为空，直接不做改变
                {
                    continue;
                }

                playerCell.SceneItemType = itemCell.SceneItemType;
                playerCell.SequenceGuid = itemCell.SequenceGuid;
                playerCell.SwitchBrowseType = itemCell.SwitchBrowseType;

                // A sequence item marked as alarm becomes AlarmAndTrans, otherwise Trans; camera
                // items become Alarm or Normal from the alarm flag.
                if (playerCell.SceneItemType != TVWallSceneItemType.Camera)
                {
                    if (!itemCell.IsAlarm)
                    {
                        playerCell.WndType = WndType.Trans;
                    }
                    else
                    {
                        playerCell.WndType = WndType.AlarmAndTrans;
                    }
                    playerCell.SetSequenceId(itemCell.SequenceID);
                    playerCell.SequenceGuid = itemCell.SequenceGuid;
                }
                else
                {
                    playerCell.WndType = itemCell.IsAlarm ? WndType.Alarm : WndType.Normal;
                    playerCell.SetSequenceId(string.Empty);
                    playerCell.SequenceGuid = string.Empty;
                }

                // Only a plain Alarm window takes the alarm camera path; AlarmAndTrans falls
                // through to the branch below.
                if (playerCell.WndType == WndType.Alarm)
                {
                    playerCell.SetAlarmCameraCode(itemCell.ChildPanelName);
                }
                else
                {
                    //如果不更换通道就不该改变通道的值
                    if (playerCell.IsTransWnd)
                    {
                        playerCell.CameraCode = string.Empty;
                    }
                    else
                    {
                        playerCell.CameraCode = itemCell.ChildPanelName;
                    }
                }
                // Pane status is copied for every matched cell, sequence cells included, unlike
                // UpdateTVWallCellsFromTmpScene.
                playerCell.PaneStatus = itemCell.PaneStatus;
            }

            LogService.DebugFormatted("Leave UpdateTVWallCellsForSubProcess");
        }

        public void UpdateTVWallCellsFromTmpScene(List<TvWallPlayerCell> cellList, List<TVWallSceneItemEntity> itemList)
        {
            if (cellList == null || null == itemList) { return; }
            // Uses the smaller of the two counts; for example, nine cells and four items visit
            // window numbers 1 to 4 only, leaving cells 5 to 9 untouched.
            int cellCount = cellList.Count > itemList.Count ? itemList.Count : cellList.Count;
            for (int cellId = 1; cellId <= cellCount; ++cellId)
            {
                TvWallPlayerCell playerCell = GetPlayerCell(cellList, cellId);
                TVWallSceneItemEntity itemCell = GetItemCell(itemList, cellId);

                if (playerCell == null || null == itemCell) //解码通道为空，直接不做改变
                {
                    continue;
                }

                playerCell.SceneItemType = itemCell.SceneItemType;
                // A sequence item marks the cell as a Trans window and copies the item's panel
                // name as its camera code; pane status is not copied on this path.
                if (playerCell.SceneItemType != TVWallSceneItemType.Camera)
                {
                    playerCell.SetTransWnd(true);
                    playerCell.CameraCode = itemCell.ChildPanelName;
                }
                else
                {
                    WndType wndType = itemCell.IsAlarm ? WndType.Alarm : WndType.Normal;
                    // The window type is written only when it differs, so an unchanged type
                    // triggers no setter work.
                    if (wndType != playerCell.WndType)
                    {
                        playerCell.WndType = wndType;
                    }
                    // A camera code is filled in only when the cell has none, so a camera already
                    // shown in the cell is kept even if the item names another.
                    if (string.IsNullOrWhiteSpace(playerCell.CameraCode))
                    {
                        if (playerCell.WndType == WndType.Alarm)
                        {
                            playerCell.SetAlarmCameraCode(itemCell.ChildPanelName);
                        }
                        else
                        {
                            playerCell.CameraCode = itemCell.ChildPanelName;
                        }
                    }
                    playerCell.PaneStatus = itemCell.PaneStatus;
                }
            }
        }

        /// <summary>
        /// Linear scan returning the first cell with this WndId, or null; cellList must be non-null
        /// because foreach over null throws.
        /// </summary>
        public TvWallPlayerCell GetPlayerCell(List<TvWallPlayerCell> cellList, int id)
        {
            foreach (var cell in cellList)
            {
                if (cell.WndId == id) { return cell; }
            }
            return null;
        }

        /// <summary>
        /// Same lookup over scene items by CellID; the first match wins and the list must be
        /// non-null.
        /// </summary>
        public TVWallSceneItemEntity GetItemCell(List<TVWallSceneItemEntity> cellList, int id)
        {
            foreach (var cell in cellList)
            {
                if (cell.CellID == id) { return cell; }
            }
            return null;
        }

        /// <summary>
        /// Raises StopLive and then StopTVWall for each cell that has both a decoder and a camera;
        /// the other cells get no events.
        /// </summary>
        public void StopAllCells(TVWallInfoEntity tvWallInfo)
        {
            if (tvWallInfo == null || tvWallInfo.Layout == null || null == tvWallInfo.Layout.TVWallCells) { return; }
            ObservableCollection<TVWallCellEntity> list = tvWallInfo.Layout.TVWallCells;
            foreach (TVWallCellEntity cell in list)
            {
                if (string.IsNullOrWhiteSpace(cell.DecoderID) || string.IsNullOrWhiteSpace(cell.CameraID))
                {
                    continue;// 若摄像机ID或者解码器ID为空，不停流，否则会导致轻量进程的资源丢失
                }
                else Stop(cell);
            }
        }

        /// <summary>
        /// 获取当前的电视墙播放状态,有多个解码器绑定一个镜头时返回null
        /// </summary>
        /// <param name="infoEntity"></param>
        public TVWallTVSceneEntity GetCurrentScene(TVWallInfoEntity infoEntity, TVWallBrowseType browseType)
        {
            // infoEntity must be non-null, since its fields are read before any check.
            TVWallTVSceneEntity sceneEntity = new TVWallTVSceneEntity();
            sceneEntity.BrowseType = browseType;
            sceneEntity.Name = infoEntity.SceneName;
            sceneEntity.TVWallID = infoEntity.ID;

            // A missing layout or cell collection gives null rather than an exception.
            if (null == infoEntity.Layout) { return null; }
            if (null == infoEntity.Layout.TVWallCells) { return null; }
            // Both checks throw IVSException with a resource key: first when no cell has any
            // TV-wall channel, then when no channel-bound cell has a camera.
            if (!IsHaveDecoderChannel(infoEntity.Layout.TVWallCells))
                throw new IVSException("NoDecodeCharnnelNoScene", "");
            if (!IsHaveCamearBinding(infoEntity.Layout.TVWallCells))
                throw new IVSException("NoCameraBinding", "");
            // Fills the scene's items from the layout cells, each typed as a camera item.
            GetSceneItemList(infoEntity, sceneEntity);
            return sceneEntity;

        }

        /// <summary>
        /// 获取当前的电视墙播放状态,有多个解码器绑定一个镜头时返回null
        /// </summary>
        /// <param name="infoEntity"></param>
        public TVWallTVSceneEntity GetCurrentScene(TVWallInfoEntity infoEntity, TVWallBrowseType browseType, List<TvWallPlayerCell> cellList)
        {
            // The player-cell variant returns null for a null wall or cell list and throws
            // IVSException under the same two empty-wall conditions.
            if (infoEntity == null || null == cellList) { return null; }
            TVWallTVSceneEntity sceneEntity = new TVWallTVSceneEntity();
            sceneEntity.BrowseType = browseType;
            sceneEntity.Name = infoEntity.SceneName;
            sceneEntity.TVWallID = infoEntity.ID;

            if (!IsHaveDecoderChannel(cellList))
                throw new IVSException("NoDecodeCharnnelNoScene", "");
            if (!IsHaveCamearBinding(cellList))
                throw new IVSException("NoCameraBinding", "");

            // Building the list has side effects on the player cells: cells without a decoder lose
            // their alarm camera code, and every cell takes the requested browse type.
            sceneEntity.SceneItemList = GetSceneItemList(cellList, browseType);
            // Live cells are non-alarm camera items that are not LocalStop_WallDown and have a
            // camera. For example, items camera A in LocalPlay_WallDown, alarm camera B and
            // sequence S1 give LiveCount 1, SwitchCount 1 and AlarmCount 1.
            sceneEntity.LiveCount = sceneEntity.SceneItemList.FindAll(
                p => p.SceneItemType == TVWallSceneItemType.Camera && !p.IsAlarm
                    && p.PaneStatus != TVWallPaneStatus.LocalStop_WallDown && !string.IsNullOrWhiteSpace(p.ChildPanelName))
                    .ToArray().Length;
            // Switch cells are sequence items with a non-blank sequence ID.
            sceneEntity.SwitchCount = sceneEntity.SceneItemList.FindAll(
                p => p.SceneItemType != TVWallSceneItemType.Camera && !string.IsNullOrWhiteSpace(p.SequenceID))
                .ToArray().Length;
            // Alarm cells are counted by flag alone, so a sequence item marked alarm counts here
            // as well as under SwitchCount.
            sceneEntity.AlarmCount = sceneEntity.SceneItemList.FindAll(p => p.IsAlarm)
                .ToArray().Length;

            return sceneEntity;

        }



        /// <summary>
        /// 获取当前的电视墙播放状态,有多个解码器绑定一个镜头时返回null
        /// </summary>
        /// <param name="infoEntity"></param>
        public TVWallTVSceneEntity GetTmpCurrentScene(TVWallInfoEntity infoEntity, TVWallBrowseType browseType)
        {
            // Same build as the first GetCurrentScene without the decoder and camera checks, so an
            // empty wall still gives a scene; SetTmpScene relies on this.
            TVWallTVSceneEntity sceneEntity = new TVWallTVSceneEntity();
            sceneEntity.BrowseType = browseType;
            sceneEntity.Name = infoEntity.SceneName;
            sceneEntity.TVWallID = infoEntity.ID;

            if (null == infoEntity.Layout) { return null; }
            if (null == infoEntity.Layout.TVWallCells) { return null; }
            GetSceneItemList(infoEntity, sceneEntity);
            return sceneEntity;

        }


        /// <summary>
        /// 重置场景列表
        /// </summary>
        /// <param name="infoEntity"></param>
        /// <param name="browseType"></param>
        private void GetSceneItemList(TVWallInfoEntity infoEntity, TVWallTVSceneEntity sceneEntity)
        {
            // An existing item list is cleared and refilled, so callers holding a reference to it
            // see the new items.
            if (null == sceneEntity) { return; }
            if (null == sceneEntity.SceneItemList)
                sceneEntity.SceneItemList = new List<TVWallSceneItemEntity>();
            else
                sceneEntity.SceneItemList.Clear();

            TVWallSceneItemEntity cell;

            // Items carry only window number, camera, alarm flag and pane status; cell entities
            // have no sequence data, so every item is typed as a camera item.
            foreach (var item in infoEntity.Layout.TVWallCells)
            {
                cell = new TVWallSceneItemEntity();
                cell.CellID = item.WindId;
                cell.ChildPanelName = item.CameraID;
                cell.IsAlarm = item.IsAlarm;
                cell.SceneItemType = TVWallSceneItemType.Camera;
                cell.PaneStatus = item.PaneStatus;
                sceneEntity.SceneItemList.Add(cell);
            }
        }



        private List<TVWallSceneItemEntity> GetSceneItemList(List<TvWallPlayerCell> cellList, TVWallBrowseType browseType)
        {
            // Builds fresh items from player cells; a null list gives null, and an empty list
            // gives an empty one.
            if (null == cellList) { return null; }

            List<TVWallSceneItemEntity> list = new List<TVWallSceneItemEntity>();

            TVWallSceneItemEntity cell;

            foreach (var item in cellList)
            {
                cell = new TVWallSceneItemEntity();
                cell.CellID = item.WndId;
                cell.IsAlarm = item.IsAlarmWnd;
                cell.SceneItemType = TVWallSceneItemType.Camera;
                cell.SequenceGuid = item.SequenceGuid;
                cell.SwitchBrowseType = item.SwitchBrowseType;

                // 解决轻量进程存储的方案与方案窗口展示方案不一致
                if (string.IsNullOrWhiteSpace(item.DecodeID))
                {
                    item.SetAlarmCameraCode(string.Empty);
                }

                // Camera items carry camera code, status and running stream; sequence items carry
                // sequence ID, type, status and GUID but no camera or stream.
                if (item.SceneItemType == TVWallSceneItemType.Camera)
                {
                    cell.ChildPanelName = item.CameraCode;
                    cell.PaneStatus = item.PaneStatus;
                    cell.StreamID = item.RunningStream;
                }
                else if (item.SceneItemType != TVWallSceneItemType.Camera)
                {
                    cell.SequenceID = item.GetSequenceId();
                    cell.SceneItemType = item.SceneItemType;
                    cell.PaneStatus = item.PaneStatus;
                    cell.SequenceGuid = item.SequenceGuid;
                }
                else
                {
                    cell.PaneStatus = item.PaneStatus;
                }
                // Each player cell is stamped with the requested browse type as a side effect.
                item.BrowseType = browseType;
                list.Add(cell);
            }
            return list;
        }

        public List<TVWallSceneItemEntity> GetSceneItemListFromScene(List<TvWallPlayerCell> cellList, TVWallBrowseType browseType, List<TVWallSceneItemEntity> itemList)
        {
            // The result has one item per player cell, in list order; a null cell list gives null.
            if (null == cellList) { return null; }

            List<TVWallSceneItemEntity> list = new List<TVWallSceneItemEntity>();

            TVWallSceneItemEntity cell, itemCell;

            foreach (var item in cellList)
            {
                cell = new TVWallSceneItemEntity();
                cell.CellID = item.WndId;
                cell.IsAlarm = item.IsAlarmWnd;
                cell.SceneItemType = TVWallSceneItemType.Camera;
                cell.SequenceGuid = item.SequenceGuid;
                cell.SwitchBrowseType = item.SwitchBrowseType;
                cell.StreamID = item.RunningStream;
                
                // Camera windows, and any alarm window even when it runs a sequence, are saved
                // with their current camera code and pane status.
                if (item.SceneItemType == TVWallSceneItemType.Camera || cell.IsAlarm)
                {
                    cell.ChildPanelName = item.CameraCode;
                    cell.PaneStatus = item.PaneStatus;
                }
                else if (item.SceneItemType != TVWallSceneItemType.Camera)
                {
                    // Sequence cells reuse the saved item with the same CellID, so itemList must
                    // be non-null whenever a sequence cell is present.
                    itemCell = itemList.Find(p => p.CellID.Equals(item.WndId));

                    // A sequence cell with no saved item is saved as stopped and off the wall,
                    // with its GUID but without a sequence ID.
                    if (null == itemCell)
                    {
                        cell.SceneItemType = item.SceneItemType;
                        cell.PaneStatus = TVWallPaneStatus.LocalStop_WallDown;
                        cell.SequenceGuid = item.SequenceGuid;
                    }
                    else
                    {
                        // The saved item object itself goes into the result, keeping its saved
                        // status and stream; it is filled from the cell only when its SequenceGuid
                        // is empty, and that SequenceGuid must be non-null for Equals to be
                        // called.
                        cell = itemCell;

                        if (cell.SequenceGuid.Equals(string.Empty))
                        {
                            cell.SceneItemType = item.SceneItemType;
                            cell.SequenceGuid = item.SequenceGuid;
                            cell.SequenceID = item.GetSequenceId();
                            cell.SwitchBrowseType = item.SwitchBrowseType;
                        }
                    }
                }
                else
                {
                    cell.PaneStatus = item.PaneStatus;
                }
                list.Add(cell);

            }
            return list;
        }

        /// <summary>
        /// Returns the first wall whose ID matches, or null for a null list or no match.
        /// </summary>
        public TVWallInfoEntity GetTVWall(ObservableCollection<TVWallInfoEntity> tvwallList, int id)
        {
            if (null == tvwallList) { return null; }
            foreach (var item in tvwallList)
            {
                if (item.ID == id) { return item; }
            }
            return null;
        }

        /// <summary>
        /// 是否有解码设备与镜头绑定
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool IsHaveDecoderChannel(List<TvWallPlayerCell> list)
        {
            // True once any player cell has a non-blank decoder ID.
            foreach (var item in list)
            {
                if (!string.IsNullOrWhiteSpace(item.DecodeID)) { return true; }
            }
            return false;
        }

        /// <summary>
        /// 是否有摄像机与解码器绑定
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool IsHaveCamearBinding(List<TvWallPlayerCell> list)
        {
            foreach (var item in list)
            {
                // True once any player cell has a camera code or a sequence ID, whether or not it
                // has a decoder.
                if (!string.IsNullOrWhiteSpace(item.CameraCode) || !string.IsNullOrWhiteSpace(item.GetSequenceId())) { return true; }
            }
            return false;
        }

        /// <summary>
        /// 是否有解码设备与镜头绑定
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool IsHaveDecoderChannel(ObservableCollection<TVWallCellEntity> list)
        {
            foreach (var item in list)
            {
                // For layout cells, a decoder counts as present when the cell has at least one
                // TV-wall channel; DecoderID is not consulted.
                if (item.TVWallChannels.Count > 0) { return true; }
            }
            return false;
        }

        /// <summary>
        /// 是否有摄像机与解码器绑定
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool IsHaveCamearBinding(ObservableCollection<TVWallCellEntity> list)
        {
            foreach (var item in list)
            {
                // True only for a cell with at least one channel and a non-blank camera ID.
                if (item.TVWallChannels.Count > 0 && !string.IsNullOrWhiteSpace(item.CameraID)) { return true; }
            }
            return false;
        }

        /// <summary>
        /// 获取格子
        /// </summary>
        /// <param name="windId"></param>
        /// <returns></returns>
        public TVWallCellEntity GetCell(TVWallInfoEntity tvWallInfo, int windId)
        {
            // Returns the first layout cell with this WindId, or null when the wall, layout,
            // collection or match is missing.
            if (tvWallInfo == null || tvWallInfo.Layout == null || null == tvWallInfo.Layout.TVWallCells) { return null; }
            foreach (var cell in tvWallInfo.Layout.TVWallCells)
            {
                if (cell.WindId == windId) { return cell; }
            }
            return null;
        }

        /// <summary>
        /// 获取格子
        /// </summary>
        /// <param name="windId"></param>
        /// <returns></returns>
        public TVWallCellEntity GetCell(ObservableCollection<TVWallCellEntity> cellList, int windId)
        {
            // Same lookup over a bare collection; null collection or no match gives null.
            if (null == cellList) { return null; }
            foreach (var cell in cellList)
            {
                if (cell.WindId == windId) { return cell; }
            }
            return null;
        }

        /// <summary>
        /// 电视墙的格子与摄像机绑定.returns false 是没有找到电视墙格子或者
        /// 电视墙格子中没有解码器ID ，代码摄像机并没有绑定到格子中
        /// </summary>
        /// <param name="infoEntity"></param>
        /// <param name="windID"></param>
        /// <param name="cameraID"></param>
        /// <returns></returns>
        public TVWallCellEntity BindingCameraToCell(TVWallInfoEntity infoEntity, int windID, string cameraCode)
        {
            // infoEntity must be non-null; only its layout and cell collection are null-checked.
            if ((infoEntity.Layout == null) || null == infoEntity.Layout.TVWallCells)
            {
                LogService.Warn("BindingCameraToCell TVWallNoCellBindingFailed");
                return null;
            }

            TVWallCellEntity cell = GetCell(infoEntity.Layout.TVWallCells, windID);
            if (null == cell) { return null; }
            // Alarm cells and cells without a decoder refuse a binding and return null, leaving
            // the cell unchanged.
            if (cell.IsAlarm)
            {
                LogService.Warn("BindingCameraToCell AlarmingCell");
                return null;
            }

            if (string.IsNullOrWhiteSpace(cell.DecoderID))
            {
                LogService.Warn("BindingCameraToCell NoDecodeCharnnelNoScene");
                return null;
            }

            // Null unbinds the camera by setting an empty ID; a blank but non-null code returns
            // null without a change; any other code is bound. For example, "" returns null, while
            // null clears the camera and returns the cell.
            if (null == cameraCode)
                cell.CameraID = string.Empty;
            else if (!string.IsNullOrWhiteSpace(cameraCode))
            {
                cell.CameraID = cameraCode;
            }
            else
                return null;
            // The title event gets the argument itself, which is null when unbinding.
            SetCellTitle(cell.WindId, cameraCode);

            return cell;
        }

        /// <summary>
        /// 设置格子播放状态
        /// </summary>
        /// <param name="status"></param>
        /// <param name="cell"></param>
        /// <returns></returns>
        public TVWallPaneStatus GetPaneStatus(bool isPlay, TVWallBrowseType type)
        {
            // Any false isPlay gives LocalStop_WallDown; an unknown browse type gives None.
            // TVWallOnly with play gives LocalStop_WallUp, meaning on the wall with no local
            // preview.
            TVWallPaneStatus lastStatus = TVWallPaneStatus.None;
            switch (type)
            {
                case TVWallBrowseType.BrowseOnly:
                    if (isPlay)
                        lastStatus = TVWallPaneStatus.LocalPlay_WallDown;
                    else
                        lastStatus = TVWallPaneStatus.LocalStop_WallDown;
                    break;
                case TVWallBrowseType.TVWallOnly:
                    if (isPlay)
                        lastStatus = TVWallPaneStatus.LocalStop_WallUp;
                    else
                        lastStatus = TVWallPaneStatus.LocalStop_WallDown;
                    break;
                case TVWallBrowseType.BrowseAndTVWall:
                    if (isPlay)
                        lastStatus = TVWallPaneStatus.LocalPlay_WallUp;
                    else
                        lastStatus = TVWallPaneStatus.LocalStop_WallDown;
                    break;
                default:
                    break;
            }
            return lastStatus;
        }

        /// <summary>
        /// 设置格子播放状态
        /// </summary>
        /// <param name="status"></param>
        /// <param name="cell"></param>
        /// <returns></returns>
        public TVWallPaneStatus SetPaneStatus(TVWallStatus status, TVWallCellEntity cell)
        {
            // Each action flips one flag and keeps the other; states the action does not apply to
            // stay as they are. For example, LocalPlay_WallDown with OnWall becomes
            // LocalPlay_WallUp, and a later StopLive gives LocalStop_WallUp.
            switch (status)
            {
                case TVWallStatus.OnWall:
                    if (cell.PaneStatus == TVWallPaneStatus.LocalPlay_WallDown)
                        cell.PaneStatus = TVWallPaneStatus.LocalPlay_WallUp;
                    else if (cell.PaneStatus == TVWallPaneStatus.LocalStop_WallDown)
                        cell.PaneStatus = TVWallPaneStatus.LocalStop_WallUp;
                    break;
                case TVWallStatus.PlayLive:
                    if (cell.PaneStatus == TVWallPaneStatus.LocalStop_WallUp)
                        cell.PaneStatus = TVWallPaneStatus.LocalPlay_WallUp;
                    else if (cell.PaneStatus == TVWallPaneStatus.LocalStop_WallDown)
                        cell.PaneStatus = TVWallPaneStatus.LocalPlay_WallDown;
                    break;
                case TVWallStatus.DownWall:
                    if (cell.PaneStatus == TVWallPaneStatus.LocalPlay_WallUp)
                        cell.PaneStatus = TVWallPaneStatus.LocalPlay_WallDown;
                    else if (cell.PaneStatus == TVWallPaneStatus.LocalStop_WallUp)
                        cell.PaneStatus = TVWallPaneStatus.LocalStop_WallDown;
                    break;
                case TVWallStatus.StopLive:
                    if (cell.PaneStatus == TVWallPaneStatus.LocalPlay_WallDown)
                        cell.PaneStatus = TVWallPaneStatus.LocalStop_WallDown;
                    else if (cell.PaneStatus == TVWallPaneStatus.LocalPlay_WallUp)
                        cell.PaneStatus = TVWallPaneStatus.LocalStop_WallUp;
                    break;
                default: break;
            }

            // The new status is both stored on the cell and returned.
            return cell.PaneStatus;
        }

        public void SetCellTitle(int cellId, string title)
        {
            // With no subscriber the title change is dropped silently.
            if (null != SetCellTitleEvent)
                SetCellTitleEvent(cellId, title);
        }

        /// <summary>
        /// 获取当前预览状态.false是停止预览,true是播放状态
        /// </summary>
        /// <returns></returns>
        public bool IsSelectCellPlaying(TVWallInfoEntity tvWallInfo, int windId)
        {
            // An unknown window logs a warning and reports false.
            TVWallCellEntity entity = GetCell(tvWallInfo, windId);
            if (null == entity)
            {
                LogService.Warn("IsSelectCellPlaying GetCellFailed");
                return false;
            }
            // True for both WallUp states whatever the local state, so LocalStop_WallUp gives true
            // and LocalPlay_WallDown gives false.
            if (entity.PaneStatus == TVWallPaneStatus.LocalPlay_WallUp ||
                entity.PaneStatus == TVWallPaneStatus.LocalStop_WallUp)
                return true;
            return false;
        }

        /// <summary>
        /// 获取当前预览状态.false是停止预览,true是报警状态
        /// </summary>
        /// <returns></returns>
        public bool IsSelectCellAlarm(TVWallInfoEntity tvWallInfo, int windId)
        {
            // Reports the cell's alarm flag; an unknown window gives false.
            TVWallCellEntity entity = GetCell(tvWallInfo, windId);
            if (null == entity)
            {
                LogService.Warn("IsSelectCellAlarm GetCellFailed");
                return false;
            }
            if (!entity.IsAlarm)
                return false;
            return true;
        }

        /// <summary>
        /// 设置选中窗格是否报警状态
        /// </summary>
        /// <param name="tvWallInfo"></param>
        /// <param name="windId"></param>
        /// <param name="isAlarm"></param>
        public void SetSelectCellAlarm(TVWallInfoEntity tvWallInfo, int windId, bool isAlarm)
        {
            // Unknown windows and cells without a decoder are left unchanged, and no event is
            // raised for them.
            TVWallCellEntity entity = GetCell(tvWallInfo, windId);
            if (null == entity)
            {
                LogService.Warn("SetSelectCellAlarm GetCellFailed");
                return;
            }
            if (string.IsNullOrWhiteSpace(entity.DecoderID))
            {
                LogService.Warn("SetSelectCellAlarm NoDecodeID");
                return;
            }

            // The camera is cleared whenever the cell was not already in alarm, so turning alarm
            // on drops the bound camera, while turning it off on an alarm cell keeps the current
            // camera.
            if (!entity.IsAlarm)
                entity.CameraID = string.Empty;

            entity.IsAlarm = isAlarm;

            // The event is raised after the cell is updated, so handlers read the new alarm flag.
            if (null == SetCellAlarmEvent) { return; }
            if (isAlarm)
            {
                SetCellAlarmEvent(windId, WndType.Alarm);
            }
            else
            {
                SetCellAlarmEvent(windId, WndType.Normal);
            }
        }

        /// <summary>
        /// 更新预览界面的布局
        /// </summary>
        /// <param name="curScene"></param>
        public void UpdateSceneLayout(TVWallTVSceneEntity curScene, TVWallInfoEntity info)
        {
            // Only the wall ID is written; the scene's items and other fields are unchanged.
            curScene.TVWallID = info.ID;
        }

        /// <summary>
        /// 电视墙切换之后是取一个与上一个电视墙格子数量相同的电视墙
        /// </summary>
        /// <param name="curScene"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public TVWallInfoEntity GetNewTVWallForScene(TVWallTVSceneEntity curScene, List<TVWallInfoEntity> list)
        {
            LogService.DebugFormatted("Enter GetNewTVWallForScene");
            // Returns the first wall whose layout cell count equals the scene's item count. For
            // example, a nine-item scene and walls of 4, 9 and 9 cells give the first nine-cell
            // wall; no match gives null.
            foreach (TVWallInfoEntity item in list)
            {
                if (item.Layout.CellNum == curScene.SceneItemList.Count)
                {
                    LogService.DebugFormatted("GetNewTVWallForScene ID:{0}, CellNum:{1}", item.ID, item.Layout.CellNum);
                    LogService.DebugFormatted("Leave GetNewTVWallForScene");
                    return item;
                }
            }
            LogService.DebugFormatted("Leave GetNewTVWallForScene");
            return null;
        }

        /// <summary>
        /// 电视墙格子是否在电视墙上显示
        /// </summary>
        /// <param name="tvwallId"></param>
        /// <param name="CellId"></param>
        /// <param name="isOnWall"></param>
        public void SetTVWallCellStatus(int tvwallId, int CellId, bool isOnWall)
        {
            // With no subscriber the status change is dropped silently.
            if (null != SetCellStatusEvent)
                SetCellStatusEvent(tvwallId, CellId, isOnWall);
        }

        /// <summary>
        /// 单元格预览
        /// </summary>
        /// <param name="cell"></param>
        public void PlayLive(TVWallCellEntity cell)
        {
            // The event handler does the playing; without one nothing happens.
            if (null != PlayLiveEvent)
                PlayLiveEvent(cell);
        }

        /// <summary>
        /// 单元格在电视墙播放
        /// </summary>
        /// <param name="cell"></param>
        public void PlayTVWall(TVWallCellEntity cell)
        {
            // The event handler does the wall output; without one nothing happens.
            if (null != PlayTVWallEvent)
                PlayTVWallEvent(cell);
        }

        /// <summary>
        /// Starts local preview first, then wall output, each through its own event.
        /// </summary>
        public void Play(TVWallCellEntity cell)
        {
            PlayLive(cell);
            PlayTVWall(cell);
        }

        /// <summary>
        /// 停止电视墙格子的预览播放
        /// </summary>
        /// <param name="cell"></param>
        public void StopLive(TVWallCellEntity cell)
        {
            // The event handler does the stopping; without one nothing happens.
            if (null != StopLiveEvent)
                StopLiveEvent(cell);
        }

        public void StopTVWall(TVWallCellEntity cell)
        {
            // The event handler stops the wall output; without one nothing happens.
            if (null != StopTVWallEvent)
                StopTVWallEvent(cell);
        }

        /// <summary>
        /// 停止格子的预览播放
        /// </summary>
        /// <param name="cell"></param>
        public void Stop(TVWallCellEntity cell)
        {
            // Stops local preview first, then wall output.
            StopLive(cell);
            StopTVWall(cell);
        }

        public void StopAlarmCell(TVWallCellEntity cell)
        {
            // Non-alarm cells are left running; alarm cells are stopped locally and on the wall.
            if (cell.IsAlarm)
            {
                StopLive(cell);
                StopTVWall(cell);
            }
        }

        /// <summary>
        /// -2 没有选中格子,重用当前流
        /// </summary>
        private readonly int useCurStream = -2;

        /// <summary>
        /// Turns a response string into window numbers: GetWndIDString pulls the WndIDs text out of
        /// the XML, which is split on commas and parsed item by item. For example, "1,2,x,4" gives
        /// 1, 2 and 4, and an empty item such as in "1,,2" is skipped the same way.
        /// </summary>
        public List<int> GetPaneWndId(string wndIds)
        {
            var windList = new List<int>();
            // Null or empty input gives an empty list and is never parsed.
            if (string.IsNullOrEmpty(wndIds)) return windList;
            try
            {
                char[] c = { ',' };
                var windstr = GetWndIDString(wndIds);
                if (null == windstr)
                    return windList;
                var slice = windstr.Split(c);

                foreach (var varString in slice)
                {
                    // Each bad number is dropped on its own, so one bad entry does not lose the
                    // rest.
                    try
                    {
                        windList.Add(int.Parse(varString));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }

            return windList;
        }

        private string GetWndIDString(string tvWallId)
        {
            LogService.Debug("Func:GetPaneWndID(uint tvWallId) start------GetPaneWndID,req xml：");
            LogService.Debug("Func:GetPaneWndID(uint tvWallId) end------GetPaneWndID,rsp xml：" + tvWallId);
            var xmlDoc = new XmlDocument();
            // No resolver means external resources such as DTDs are not fetched while the string
            // is parsed.
            xmlDoc.XmlResolver = null;
            try
            {
                // Text that is not well-formed XML gives null, which GetPaneWndId turns into an
                // empty list.
                xmlDoc.LoadXml(tvWallId);
            }
            catch (Exception)
            {
                return null;
            }
            // The root element must be named Content, and it must hold a ResultCode child or null
            // is returned.
            XmlNode xmlroot = xmlDoc.SelectSingleNode("Content");
            XmlNode result;
            if (xmlroot != null)
            {
                result = xmlroot.SelectSingleNode("ResultCode");
                if (result != null)
                {
                    // ResultCode is removed only from this in-memory document, and its value is
                    // never checked.
                    xmlroot.RemoveChild(result);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
            XmlNode xmlNode = xmlroot.SelectSingleNode("WndIDs");
            if (null == xmlNode) return null;
            // InnerText joins all text under WndIDs, which GetPaneWndId then splits on commas.
            return xmlNode.InnerText;
        }

        /// <summary>
        /// Sends the given scene as the wall's temporary scene as-is; a null wall returns without
        /// sending.
        /// </summary>
        public void SaveTmpScene(TVWallInfoEntity tvwallInfo, TVWallTVSceneEntity scene)
        {
            var liveScenarioEntity = new LiveScenarioEntity();

            if (null == tvwallInfo) { return; }
            liveScenarioEntity.ScenarioID = tvwallInfo.ID.ToString();
            liveScenarioEntity.ScenarioName = tvwallInfo.TVWallName;
            liveScenarioEntity.Layout = new TVWallLayout();
            liveScenarioEntity.Layout.TVSene = scene;

            // IVSException is logged and swallowed, as in the first SetTmpScene overload; other
            // exceptions propagate.
            try
            {
                TVWallSceneBusiness.SetTmpScene(liveScenarioEntity);
            }
            catch (IVSException ex)
            {
                LogService.Error("SetTmpScene ", ex);
            }
        }
    }
}
