/*
 * Static entry point for TV wall sequence control. Each method logs its arguments on entry, checks
 * that TvWallProxySingleton.Instance.Proxy is set, passes the arguments to the proxy, and logs on
 * exit. The arguments reach the proxy unchanged, except that browseType is sent as an int. The
 * pane-set overload of StartManualSequence calls StartSequenceAtPanes instead of a method of its
 * own name. No state is kept here, so what is running on which pane is known only to the proxy.
 * With no proxy, void methods log an error and return, int methods return 1, and IsSequenceRunning
 * returns false.
 */
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Entity;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness.TVWall
{
    /// <summary>
    /// Has no fields and only static members, so an instance carries nothing.
    /// </summary>
    public class TVWallSequenceBusiness
    {
        /// <summary>
        /// 执行下一个
        /// </summary>
        /// <param name="pTVWallId">电视墙ID</param>
        /// <param name="pSequenceId">序列ID</param>
        /// <param name="pPaneId">画面ID</param>
        public static void RunNext(int pTVWallId, string pSequenceId, int pPaneId)
        {
            // Arguments are logged before the proxy check, so a call made without a proxy still
            // leaves its inputs in the debug log.
            LogService.DebugFormatted("Enter RunNext {0}, {1}, {2}", pTVWallId, pSequenceId, pPaneId);
            // Without a proxy the request is dropped: only an error is logged, and no exception
            // reaches the caller.
            if (null == TvWallProxySingleton.Instance.Proxy) {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // Moving to the next item, and what happens at the end of the sequence, is decided by
            // the proxy, not here.
            TvWallProxySingleton.Instance.Proxy.RunNext(pTVWallId, pSequenceId, pPaneId);
            LogService.Debug("Leave RunNext");
        }

        public static void RunPre(int pTVWallId, string pSequenceId, int pPaneId)
        {
            LogService.DebugFormatted("Enter RunPre {0}, {1}, {2}", pTVWallId, pSequenceId, pPaneId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // Steps the sequence back. Apart from the proxy method it calls, it works like
            // RunNext, including the null-proxy handling.
            TvWallProxySingleton.Instance.Proxy.RunPre(pTVWallId, pSequenceId, pPaneId);
            LogService.Debug("Leave RunPre");
        }

        /// <summary>
        /// 暂停
        /// </summary>
        /// <param name="pTVWallId">电视墙ID</param>
        /// <param name="pSequenceId">序列ID</param>
        /// <param name="pPaneId">画面ID</param>
        public static void Pause(int pTVWallId, string pSequenceId, int pPaneId)
        {
            LogService.DebugFormatted("Enter Pause {0}, {1}, {2}", pTVWallId, pSequenceId, pPaneId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // Pause and Resume are separate proxy calls. This class keeps no paused flag, so
            // pairing them is left to the caller and the proxy.
            TvWallProxySingleton.Instance.Proxy.Pause(pTVWallId, pSequenceId, pPaneId);
            LogService.Debug("Leave Pause");
        }

        /// <summary>
        /// 恢复
        /// </summary>
        /// <param name="pTVWallId">电视墙ID</param>
        /// <param name="pSequenceId">序列ID</param>
        /// <param name="pPaneId">画面ID</param>
        public static void Resume(int pTVWallId, string pSequenceId, int pPaneId)
        {
            LogService.DebugFormatted("Enter Resume {0}, {1}, {2}", pTVWallId, pSequenceId, pPaneId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            TvWallProxySingleton.Instance.Proxy.Resume(pTVWallId, pSequenceId, pPaneId);
            LogService.Debug("Leave Resume");
        }

        public static void StartSequenceWall(int pTVWallId, string pSequenceId, int pPaneId)
        {
            LogService.DebugFormatted("Enter StartSequenceWall {0}, {1}, {2}", pTVWallId, pSequenceId, pPaneId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // Nothing is returned, so the caller cannot learn from here whether the start
            // succeeded.
            TvWallProxySingleton.Instance.Proxy.StartSequenceWall(pTVWallId, pSequenceId, pPaneId);
            LogService.Debug("Leave StartSequenceWall");
        }

        public static void StopSequenceWall(int pTVWallId, string pSequenceId, int pPaneId)
        {
            LogService.DebugFormatted("Enter StopSequenceWall {0}, {1}, {2}", pTVWallId, pSequenceId, pPaneId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // Stops the sequence on the given pane through the proxy, with the same silent return
            // when there is no proxy.
            TvWallProxySingleton.Instance.Proxy.StopSequenceWall(pTVWallId, pSequenceId, pPaneId);
            LogService.Debug("Leave StopSequenceWall");
        }

        /// <summary>
        /// 开启手动播放
        /// </summary>
        /// <param name="pTVWallId">电视墙ID</param>
        /// <param name="pSequenceId">手动播放序列ID</param>
        public static int StartManualSequence(int pTVWallId, string pSequenceId, int pPaneId, TVWallBrowseType browseType)
        {
            LogService.DebugFormatted("Enter StartManualSequence {0}, {1}, {2}", pTVWallId, pSequenceId, pPaneId);
            // The ID check runs before the proxy check. A null, empty or whitespace-only ID such
            // as "  " never reaches the proxy and returns 1 even when a proxy exists.
            if (string.IsNullOrWhiteSpace(pSequenceId))
            {
                LogService.Error("sequenceId is invalid");
                // The same 1 is returned for a bad ID and for a missing proxy, so the value alone
                // does not tell the two apart.
                return 1;
            }
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return 1;
            }

            // browseType goes to the proxy as its enum's integer value, and the proxy's return
            // code is handed back unchanged.
            var ret = TvWallProxySingleton.Instance.Proxy.StartManualSequence(pTVWallId, pSequenceId, pPaneId, (int) browseType);
            LogService.DebugFormatted("Leave StartManualSequence: {0}", ret);
            return ret;
        }

        public static int IsSequenceCell(int pTVWallId, int pPaneId)
        {
            LogService.DebugFormatted("Enter IsSequenceCell {0}, {1}", pTVWallId, pPaneId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                // 1 stands in for the answer when there is no proxy. It is not mapped to any
                // meaning here.
                return 1;
            }

            // The result code comes straight from the proxy, and this method adds no mapping of
            // its own.
            var ret = TvWallProxySingleton.Instance.Proxy.IsSequenceCell(pTVWallId, pPaneId);
            LogService.DebugFormatted("Leave IsSequenceCell: {0}", ret);
            return ret;
        }

        /// <summary>
        /// 关闭手动播放
        /// </summary>
        /// <param name="pTVWallId">电视墙ID</param>
        /// <param name="pSequenceId">手动播放序列ID</param>
        /// <param name="pIsStopTVWallPlay">是否停止播放</param>
        public static void StopManualSequence(int pTVWallId, string pSequenceId, bool pIsStopTVWallPlay, int pPaneId)
        {
            LogService.DebugFormatted("Enter StopManualSequence {0}, {1}, {2}", pTVWallId, pSequenceId, pIsStopTVWallPlay, pPaneId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // pIsStopTVWallPlay is forwarded as given. pPaneId goes to the proxy as the last
            // argument, after the flag.
            TvWallProxySingleton.Instance.Proxy.StopManualSequence(pTVWallId, pSequenceId, pIsStopTVWallPlay, pPaneId);
            LogService.Debug("Leave StopManualSequence");
        }

        /// <summary>
        /// 关闭序列
        /// </summary>
        /// <param name="pTVWallId">电视墙ID</param>
        /// <param name="pSequenceId">序列ID</param>
        /// <param name="pIsStopTVWallPlay">是否停止播放</param>
        public static void StopSequenceWithoutSaveTmpScene(int pTVWallId, string pSequenceId, bool pIsStopTVWallPlay, int pPaneId)
        {
            LogService.DebugFormatted("Enter StopSequenceWithoutSaveTmpScene {0}, {1}, {2}, {3}", pTVWallId, pSequenceId, pIsStopTVWallPlay, pPaneId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // Unlike StopAllSequenceByTvWall, this call takes no flag for saving a temporary
            // scene. The stop-playback flag is passed through as given.
            TvWallProxySingleton.Instance.Proxy.StopSequenceWithoutSaveTmpScene(pTVWallId, pSequenceId, pIsStopTVWallPlay, pPaneId);
            LogService.Debug("Leave StopSequenceWithoutSaveTmpScene");
        }

        /// <summary>
        /// 手动播放开启计时器
        /// </summary>
        public static void StartSequenceTimer(int pTVWallId, string pSequenceId, int panelId, bool isAllFailed)
        {
            LogService.DebugFormatted("Enter StartSequenceTimer {0}, {1}, {2}, {3}", pTVWallId, pSequenceId, panelId, isAllFailed);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // panelId and isAllFailed go to the proxy as given. The timer itself runs on the proxy
            // side.
            TvWallProxySingleton.Instance.Proxy.StartSequenceTimer(pTVWallId, pSequenceId, panelId, isAllFailed);
            LogService.Debug("Leave StartSequenceTimer");
        }

        public static void SwitchCell(int tvwallId, int srcPanelId, int dstPanelId)
        {
            LogService.DebugFormatted("Enter SwitchCell {0}, {1}, {2}", tvwallId, srcPanelId, dstPanelId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // Argument order matters: srcPanelId is passed first and dstPanelId second.
            TvWallProxySingleton.Instance.Proxy.SwitchCell(tvwallId, srcPanelId, dstPanelId);
            LogService.Debug("Leave SwitchCell");
        }

        /// <summary>
        /// 序列是否正在播放
        /// </summary>
        /// <param name="sequenceId">序列ID</param>
        /// <returns>true 序列正在播放; false 序列不是正在播放</returns>
        public static bool IsSequenceRunning(string sequenceId)
        {
            LogService.DebugFormatted("Enter IsSequenceRunning {0}", sequenceId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                // false here means either that the sequence is not running or that there is no
                // proxy.
                return false;
            }

            var ret = TvWallProxySingleton.Instance.Proxy.IsSequenceRunning(sequenceId);
            LogService.DebugFormatted("Leave IsSequenceRunning: {0}", ret);
            return ret;
        }

        /// <summary>
        /// 关闭电视墙下所有电视墙画面轮询
        /// </summary>
        /// <param name="pTVWallId">电视墙ID</param>
        /// <param name="isSaveTmpScene">是否保存为临时场景</param>
        public static void StopAllSequenceByTvWall(int pTVWallId, bool isSaveTmpScene)
        {
            LogService.DebugFormatted("Enter StopAllSequenceByTvWall {0}, {1}", pTVWallId, isSaveTmpScene);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // A single proxy call covers every pane of the wall. isSaveTmpScene is passed through
            // unchanged.
            TvWallProxySingleton.Instance.Proxy.StopAllSequenceByTvWall(pTVWallId, isSaveTmpScene);
            LogService.Debug("Leave StopAllSequenceByTvWall");
        }

        /// <summary>
        /// 关闭指定窗格轮询
        /// </summary>
        /// <param name="isCloseVideo">关闭序列时，是否停止播放操作</param>
        public static void StopSelectSequenceByPanelId(int tvwallId, int panelId, bool isCloseVideo)
        {
            LogService.DebugFormatted("Enter StopSelectSequenceByPanelId {0}, {1}, {2}", tvwallId, panelId, isCloseVideo);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // Only the pane given by tvwallId and panelId is targeted.
            TvWallProxySingleton.Instance.Proxy.StopSelectSequenceByPanelId(tvwallId, panelId, isCloseVideo);
            LogService.Debug("Leave StopSelectSequenceByPanelId");
        }

        public static void ReportSequenceStatusByTvWallId(int pTVWallId)
        {
            LogService.DebugFormatted("Enter ReportSequenceStatusByTvWallId {0}", pTVWallId);
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return;
            }

            // No value is returned. Any status report comes through whatever channel the proxy
            // uses.
            TvWallProxySingleton.Instance.Proxy.ReportSequenceStatusByTvWallId(pTVWallId);
            LogService.Debug("Leave ReportSequenceStatusByTvWallId");
        }

        /// <summary>
        /// 手动播放，可选择窗格
        /// </summary>
        public static int StartManualSequence(int pTVWallId, string pSequenceId, IEnumerable< int> selectedPanes, TVWallBrowseType browseType)
        {
            // Overload for several panes at once. It returns 1 on the same failures as the
            // single-pane version.
            LogService.DebugFormatted("Enter StartManualSequence {0}, {1}, {2}", pTVWallId, pSequenceId, selectedPanes);
            if (string.IsNullOrWhiteSpace(pSequenceId))
            {
                LogService.Error("sequenceId is invalid");
                return 1;
            }
            if (null == TvWallProxySingleton.Instance.Proxy)
            {
                LogService.Error("TvWallProxySingleton.Instance.Proxy is null");
                return 1;
            }

            // selectedPanes is copied to an array only after both checks pass, so it is enumerated
            // once and only then. A null collection throws ArgumentNullException here. For
            // example, panes {2, 5} go to StartSequenceAtPanes in a single call.
            var ret = TvWallProxySingleton.Instance.Proxy.StartSequenceAtPanes(pTVWallId, pSequenceId, selectedPanes.ToArray(), (int)browseType);
            LogService.DebugFormatted("Leave StartManualSequence: {0}", ret);
            return ret;
        }
    }
}
