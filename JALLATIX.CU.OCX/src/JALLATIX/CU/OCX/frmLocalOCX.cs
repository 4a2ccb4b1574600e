/*
 * Hosts the AxIVS_OCXPlayer ActiveX control in a borderless Windows Forms window, where it fills
 * the client area, and implements IOcx by passing each call through the OcxPlayer property to that
 * control. Most wrappers put the control call inside try/catch, log the control's result at debug
 * level, and turn an exception into a fixed return value: -1, 0, 1, an empty string, or a code
 * parsed from CuResultCode. A few throw IVSException instead, and the drawing and graphics
 * wrappers call the control with no catch at all. The constructor creates the control first, then
 * sets an optional log path, initialises it and applies a toolbar value and a layout. WndProc
 * watches for right-button presses that child windows report to the form and raises
 * MouseRightButtonDown, whose handlers live in one delegate field that is updated without locks.
 */
#region

using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Windows.Interop;
using AxIVS_OCXPlayer;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.Contract;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;

#endregion

namespace JALLATIX.CU.OCX
{
    /// <summary>
    /// </summary>
    public class frmLocalOCX : Form, IOcx
    {
        #region 公有方法

        /// <summary>
        /// 获取鼠标所在窗口
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_GetMouseWnd()
        {
            // Passes the control's integer straight back and logs it at debug level, so each
            // window lookup can be traced. If the ActiveX call throws, only the stack trace is
            // logged, not the exception message, and -1 is returned instead.
            try
            {
                int result = OcxPlayer.IVS_OCX_GetMouseWnd();
                LogService.Debug("PlayerWindowService IVS_OCX_GetMouseWnd result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 设置显示比例
        /// </summary>
        /// <param name="ulDisplayScale"></param>
        /// <returns></returns>
        public int IVS_OCX_SetDisplayScale(int ulDisplayScale)
        {
            // The scale value goes to the control unchanged. No range check is made here, so any
            // validation is left to the control. An exception is logged and becomes -1.
            try
            {
                int result = OcxPlayer.IVS_OCX_SetDisplayScale(ulDisplayScale);
                LogService.Debug("PlayerWindowService IVS_OCX_SetDisplayScale result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 设置标题栏
        /// </summary>
        /// <param name="show"></param>
        /// <returns></returns>
        public int IVS_OCX_SetTitlebar(int show)
        {
            // Takes the title bar flag as an int, while IVS_OCX_ShowTitlebar below takes a bool.
            // Both pass their argument through as given and both map a thrown exception to -1.
            try
            {
                int result = OcxPlayer.IVS_OCX_SetTitlebar(show);
                LogService.Debug("PlayerWindowService IVS_OCX_SetTitlebar result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 是否显示标题栏
        /// </summary>
        /// <param name="show"></param>
        /// <returns></returns>
        public int IVS_OCX_ShowTitlebar(bool show)
        {
            try
            {
                // Same wrapper shape as IVS_OCX_SetTitlebar, but the flag is passed as a bool to
                // the control's ShowTitlebar entry point.
                int result = OcxPlayer.IVS_OCX_ShowTitlebar(show);
                LogService.Debug("PlayerWindowService IVS_OCX_ShowTitlebar result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 显示工具条
        /// </summary>
        /// <param name="show"></param>
        /// <returns></returns>
        public int IVS_OCX_ShowToolbar(bool show)
        {
            try
            {
                // Passes toolbar visibility as a bool. The control's return code is logged and
                // returned, or -1 if the call throws.
                int result = OcxPlayer.IVS_OCX_ShowToolbar(show);
                LogService.Debug("PlayerWindowService IVS_OCX_ShowToolbar result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 设置窗体布局
        /// </summary>
        /// <param name="lWindowsNum"></param>
        /// <returns></returns>
        public int IVS_OCX_SetWndLayout(uint lWindowsNum)
        {
            try
            {
                // The window count is an unsigned value passed through untouched. The constructor
                // already calls the control's SetWndLayout directly with 11; this wrapper lets
                // callers change the layout afterwards. An exception yields -1.
                int result = OcxPlayer.IVS_OCX_SetWndLayout(lWindowsNum);
                LogService.Debug("PlayerWindowService IVS_OCX_SetWndLayout result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 设置活动窗体
        /// </summary>
        /// <param name="wndId"></param>
        /// <returns></returns>
        public uint IVS_OCX_SetActiveWnd(uint wndId)
        {
            try
            {
                // This wrapper returns uint, so a thrown exception is reported as 0 rather than
                // -1.
                uint result = OcxPlayer.IVS_OCX_SetActiveWnd(wndId);
                LogService.Debug("PlayerWindowService IVS_OCX_SetActiveWnd result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// 得到选中的窗体
        /// </summary>
        /// <returns></returns>
        public uint IVS_OCX_GetSelectWnd()
        {
            try
            {
                // Returns the control's selected window id as uint, or 0 when the call throws, the
                // same convention as IVS_OCX_SetActiveWnd.
                uint result = OcxPlayer.IVS_OCX_GetSelectWnd();
                LogService.Debug("PlayerWindowService IVS_OCX_GetSelectWnd result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// 启用GPU
        /// </summary>
        /// <param name="bEnable"></param>
        /// <returns></returns>
        public int IVS_OCX_EnableGPU(int bEnable)
        {
            try
            {
                // The int flag goes to the control as is. Nothing here narrows it to 0 or 1, so
                // any nonzero value reaches the control unchanged.
                int result = OcxPlayer.IVS_OCX_EnableGPU(bEnable);
                LogService.Debug("PlayerWindowService IVS_OCX_EnableGPU result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 清除OCX，在关闭程序时使用
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_Cleanup()
        {
            try
            {
                // Only forwards the cleanup call to the control; it does not dispose this form,
                // which is done separately through Dispose. An exception becomes -1.
                int result = OcxPlayer.IVS_OCX_Cleanup();
                LogService.Debug("PlayerWindowService IVS_OCX_Cleanup result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_Init()
        {
            try
            {
                // Logs nothing on success. On failure it passes the whole exception object to
                // LogService.Error rather than only the stack trace. The constructor already calls
                // the control's Init directly, so this is a second entry point to the same control
                // call.
                int result = OcxPlayer.IVS_OCX_Init();
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                return -1;
            }
        }

        /// <summary>
        /// 设置工具条
        /// </summary>
        /// <param name="pToolbar"></param>
        /// <returns></returns>
        public int IVS_OCX_SetToolbar(uint pToolbar)
        {
            try
            {
                // Passes the uint to the control untouched; the control decides what it means. A
                // thrown exception is replaced by -1.
                int result = OcxPlayer.IVS_OCX_SetToolbar(pToolbar);
                LogService.Debug("PlayerWindowService IVS_OCX_SetToolbar result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 启动实时监控
        /// </summary>
        /// <param name="pMediaPara"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartRealPlay(string pMediaPara, string pCameraCode, int lWndID, int transId)
        {
            try
            {
                // Builds one debug line from the media parameters, the camera code and the window
                // id, separated by single spaces: "p", "c" and 4 give "p c 4". The line is logged
                // before the control is called, so the request is on record even if the call
                // throws.
                var askStr = new StringBuilder();
                askStr.Append(pMediaPara).Append(" ").Append(pCameraCode).Append(" ").Append(lWndID.ToString());
                LogService.Debug(askStr);
                // The control's StartRealPlay accepts three values. Its result is logged as a bare
                // number and returned, or -1 on exception.
                int result = OcxPlayer.IVS_OCX_StartRealPlay(pMediaPara, pCameraCode, lWndID);
                LogService.Debug(result.ToString());
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 设置设备名称
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <param name="pDevName"></param>
        /// <returns></returns>
        public int IVS_OCX_SetDeviceName(uint ulWindowID, string pDevName)
        {
            try
            {
                // Window id and device name are passed as they are; pDevName gets no null or empty
                // check first. A thrown exception becomes -1.
                int result = OcxPlayer.IVS_OCX_SetDeviceName(ulWindowID, pDevName);
                LogService.Debug("PlayerWindowService IVS_OCX_SetDeviceName result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 在播放窗体的标题中设置音视频状态
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <param name="pDevName"></param>
        /// <param name="ulStatus"></param>
        /// <returns></returns>
        public int IVS_OCX_SetTvwDeviceName(uint ulWindowID, string pDevName, uint ulStatus)
        {
            try
            {
                // Adds the status value to the device name call. All three arguments reach the
                // control unchanged and its code comes back, or -1 if the call throws.
                int result = OcxPlayer.IVS_OCX_SetTvwDeviceName(ulWindowID, pDevName, ulStatus);
                LogService.Debug("PlayerWindowService IVS_OCX_SetTvwDeviceName result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 获得空闲窗口
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_GetFreeWnd()
        {
            try
            {
                // Returns the free window id as the control reports it, or -1 when the call
                // throws.
                int result = OcxPlayer.IVS_OCX_GetFreeWnd();
                LogService.Debug("PlayerWindowService IVS_OCX_GetFreeWnd result is " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 取得媒体的当前状态
        /// </summary>
        /// <returns></returns>
        public string IVS_OCX_GetMediaInfo(uint ulWndID)
        {
            try
            {
                // Logs both the requested window id and the returned media string, so each query
                // shows up as an input and result pair. An exception returns an empty string
                // rather than null.
                LogService.Debug("IVS_OCX_GetMediaInfo input " + ulWndID);
                string result = OcxPlayer.IVS_OCX_GetMediaInfo(ulWndID);
                LogService.Debug("IVS_OCX_GetMediaInfo result " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// 本地录像
        /// </summary>
        /// <param name="pRecordPara"></param>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public uint IVS_OCX_StartLocalRecord(string pRecordPara, int lWndID)
        {
            try
            {
                // Passes the record parameters and the window id. The uint result is formatted
                // with the invariant culture, so the logged number does not depend on the
                // machine's regional settings. A thrown exception returns 0.
                uint result = OcxPlayer.IVS_OCX_StartLocalRecord(pRecordPara, lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StartLocalRecord result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// 停止本地录像
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopLocalRecord(int lWndID)
        {
            try
            {
                // Pairs with IVS_OCX_StartLocalRecord through the same window id. The int result
                // is returned, or -1 on exception.
                int result = OcxPlayer.IVS_OCX_StopLocalRecord(lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StopLocalRecord result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 停止实时监控接口
        /// </summary>
        /// <param name="lWndID">窗口</param>
        /// <returns>0 success 其他 fail</returns>
        public int IVS_OCX_StopRealPlay(int lWndID)
        {
            try
            {
                // The control call made here is StopRealPlay_Async, the same one
                // IVS_OCX_StopRealPlay_Async below makes; the two wrappers differ only in their
                // log lines. An exception becomes -1.
                LogService.Debug("IVS_OCX_StopRealPlay_Async input " + lWndID);
                int result = OcxPlayer.IVS_OCX_StopRealPlay_Async(lWndID);
                LogService.Debug("IVS_OCX_StopRealPlay_Async result " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 切换使能拖动
        /// </summary>
        /// <param name="ulWndID"></param>
        /// <param name="ulEnable"></param>
        /// <returns></returns>
        public int IVS_OCX_SetWndDrag(uint ulWndID, uint ulEnable)
        {
            // From here through IVS_OCX_QueryDeviceList the wrappers have no try/catch. An
            // exception from the control goes to the caller instead of becoming a fixed value, and
            // nothing is logged here.
            return OcxPlayer.IVS_OCX_SetWndDrag(ulWndID, ulEnable);
        }

        /// <summary>
        /// 使能绘图
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public int IVS_OCX_EnableDraw(uint ulWindowID)
        {
            // Enabling drawing takes only the window id. IVS_OCX_DisableDraw below is the
            // counterpart for the same id.
            return OcxPlayer.IVS_OCX_EnableDraw(ulWindowID);
        }

        /// <summary>
        /// 停止绘图
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public int IVS_OCX_DisableDraw(uint ulWindowID)
        {
            // Counterpart of IVS_OCX_EnableDraw; passes the window id and returns the control's
            // code.
            return OcxPlayer.IVS_OCX_DisableDraw(ulWindowID);
        }

        /// <summary>
        /// 设置图元信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public int IVS_OCX_SetGraphics(uint ulWindowID, string pGraphicsXml)
        {
            // The graphics arrive as an XML string, which is passed to the control without being
            // parsed or checked against any schema.
            return OcxPlayer.IVS_OCX_SetGraphics(ulWindowID, pGraphicsXml);
        }

        /// <summary>
        /// 得到图元信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public string IVS_OCX_GetGraphics(uint ulWindowID)
        {
            // Returns the control's XML for the window's graphics as is, including null or empty
            // text if that is what the control gives back.
            return OcxPlayer.IVS_OCX_GetGraphics(ulWindowID);
        }

        /// <summary>
        /// 得到图元百分比信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public string IVS_OCX_GetGraphicsByPercent(uint ulWindowID)
        {
            // Percent form of IVS_OCX_GetGraphics. The XML text is returned exactly as the control
            // produced it.
            return OcxPlayer.IVS_OCX_GetGraphicsByPercent(ulWindowID);
        }

        /// <summary>
        /// 设置图元百分比信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <param name="pGraphicsXml"></param>
        /// <returns></returns>
        public int IVS_OCX_SetGraphicsByPercent(uint ulWindowID, string pGraphicsXml)
        {
            // Percent counterpart of IVS_OCX_SetGraphics; the XML is passed through unparsed.
            return OcxPlayer.IVS_OCX_SetGraphicsByPercent(ulWindowID, pGraphicsXml);
        }

        /// <summary>
        /// 得到被选中的图元信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public string IVS_OCX_GetGraphicSelected(uint ulWindowID)
        {
            // Returns the control's string for the selected graphic of the given window, without
            // changing it.
            return OcxPlayer.IVS_OCX_GetGraphicSelected(ulWindowID);
        }

        /// <summary>
        /// 得到指定组的图元信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <param name="ulGroupId"></param>
        /// <returns></returns>
        public string IVS_OCX_GetGraphicsByGroup(uint ulWindowID, uint ulGroupId)
        {
            // Adds a group id to the query. Both ids are passed through unchanged.
            return OcxPlayer.IVS_OCX_GetGraphicsByGroup(ulWindowID, ulGroupId);
        }

        /// <summary>
        /// 删除图元
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public int IVS_OCX_DeleteGraphicsSelected(uint ulWindowID)
        {
            // Three delete wrappers follow. They differ only in which control entry point they
            // call and which ids they pass; this one passes the window id alone to
            // DeleteGraphicsSelected.
            return OcxPlayer.IVS_OCX_DeleteGraphicsSelected(ulWindowID);
        }

        /// <summary>
        /// 删除图元
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public int IVS_OCX_DeleteGraphics(uint ulWindowID)
        {
            // Passes only the window id to the control's DeleteGraphics and returns its code.
            return OcxPlayer.IVS_OCX_DeleteGraphics(ulWindowID);
        }

        /// <summary>
        /// 删除图元
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public int IVS_OCX_DeleteGraphicsByGroup(uint ulWindowID, uint ulGroupId)
        {
            // Adds a group id to the delete call. Both values go through unchanged.
            return OcxPlayer.IVS_OCX_DeleteGraphicsByGroup(ulWindowID, ulGroupId);
        }

        /// <summary>
        /// 选择图元信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <param name="ulGroupId"></param>
        /// <returns></returns>
        public int IVS_OCX_SelectGraphicByGroup(uint ulWindowID, uint ulGroupId)
        {
            // Selection by group id. IVS_OCX_SelectCancel below is the matching call and takes the
            // window id alone.
            return OcxPlayer.IVS_OCX_SelectGraphicByGroup(ulWindowID, ulGroupId);
        }

        /// <summary>
        /// 取消图元信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public int IVS_OCX_SelectCancel(uint ulWindowID)
        {
            return OcxPlayer.IVS_OCX_SelectCancel(ulWindowID);
        }

        /// <summary>
        /// 绘制图元信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public int IVS_OCX_DrawGraphics(uint ulWindowID, string pGraphicsXml)
        {
            // Takes XML like IVS_OCX_SetGraphics. IVS_OCX_StopDrawGraphics below is its pair and
            // takes a group id instead of XML.
            return OcxPlayer.IVS_OCX_DrawGraphics(ulWindowID, pGraphicsXml);
        }

        /// <summary>
        /// 停止绘制图元信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopDrawGraphics(uint ulWindowID, uint ulGraphicGroup)
        {
            // Passes the group id together with the window id and returns the control's code.
            return OcxPlayer.IVS_OCX_StopDrawGraphics(ulWindowID, ulGraphicGroup);
        }

        /// <summary>
        /// 设置图元关系
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <param name="ulGraphicA"></param>
        /// <param name="ulGraphicB"></param>
        /// <param name="ulRelationShipType"></param>
        /// <returns></returns>
        public int IVS_OCX_SetRelationShip(uint ulWindowID, uint ulGraphicA, uint ulGraphicB,
                                                  uint ulRelationShipType)
        {
            // All four values are passed unchanged. The relationship type is an unsigned code that
            // the control interprets.
            return OcxPlayer.IVS_OCX_SetRelationShip(ulWindowID, ulGraphicA, ulGraphicB, ulRelationShipType);
        }

        /// <summary>
        /// 规则覆盖
        /// </summary>
        /// <param name="ulWinID"></param>
        /// <param name="ulRuleType"></param>
        /// <param name="ulStartOverly"></param>
        /// <returns></returns>
        public int IVS_OCX_IALocusOverly(uint ulWinID, uint ulRuleType, uint ulStartOverly)
        {
            // The three unsigned values are passed as they are. IVS_OCX_IALocusOverlyEx below
            // makes the same call with an extra NVR code string.
            return OcxPlayer.IVS_OCX_IALocusOverly(ulWinID, ulRuleType, ulStartOverly);
        }

        /// <summary>
        /// IVS_OCX_IALocusOverlyEx
        /// </summary>
        /// <param name="ulWinID"></param>
        /// <param name="ulRuleType"></param>
        /// <param name="ulStartOverly"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public int IVS_OCX_IALocusOverlyEx(uint ulWinID, uint ulRuleType, uint ulStartOverly, string nvrCode)
        {
            // Extended form that also passes the NVR code. Null or empty strings are not screened
            // here.
            return OcxPlayer.IVS_OCX_IALocusOverlyEx(ulWinID, ulRuleType, ulStartOverly, nvrCode);
        }

        /// <summary>
        /// 设置智能分析播放按钮
        /// </summary>
        /// <param name="dwToolbarBtn"></param>
        /// <returns></returns>
        public int IVS_OCX_SetIAToolbar(UInt32 dwToolbarBtn)
        {
            // The constructor sends 0xFF through the control's SetIAToolbar directly; this wrapper
            // lets callers send a different value later.
            return OcxPlayer.IVS_OCX_SetIAToolbar(dwToolbarBtn);
        }

        /// <summary>
        /// IVS_OCX_QueryDeviceList
        /// </summary>
        /// <param name="ulDeviceType"></param>
        /// <param name="pReqGetList"></param>
        /// <returns></returns>
        public string IVS_OCX_QueryDeviceList(uint ulDeviceType, string pReqGetList)
        {
            // Passes the device type and the request string unchanged and returns the control's
            // response string as is.
            return OcxPlayer.IVS_OCX_QueryDeviceList(ulDeviceType, pReqGetList);
        }

        /// <summary>
        /// 3D定位按钮
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <param name="ulStart3D"></param>
        /// <returns></returns>
        public uint IVS_OCX_Set3DPTZ(uint ulWindowID, uint ulStart3D)
        {
            try
            {
                // The log text puts the window id right after the method name with no separator,
                // so window 12 with flag 1 is written as "IVS_OCX_Set3DPTZ12 1". A thrown
                // exception returns 0.
                LogService.Debug("IVS_OCX_Set3DPTZ" + ulWindowID + " " + ulStart3D);
                uint result = OcxPlayer.IVS_OCX_Set3DPTZ(ulWindowID, ulStart3D);
                LogService.Debug("IVS_OCX_Set3DPTZ result " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// IVS_OCX_SetLocalPTZConfig
        /// </summary>
        /// <param name="ptzparam"></param>
        /// <returns></returns>
        public int IVS_OCX_SetLocalPTZConfig(string ptzparam)
        {
            try
            {
                // Appends the parameter string directly after the method name, with no separator,
                // before logging it.
                var result1 = new StringBuilder();
                result1.Append("IVS_OCX_SetLocalPTZConfig").Append(ptzparam);
                LogService.Debug(result1);
                // The control returns uint here but the wrapper returns int. In the default
                // unchecked context, a value above int.MaxValue wraps, so 4294967295 becomes -1. A
                // thrown exception returns 0.
                uint result = OcxPlayer.IVS_OCX_SetLocalPTZConfig(ptzparam);
                LogService.Debug("IVS_OCX_SetLocalPTZConfig result " + result);
                return (int)result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// 云台控制
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <param name="nvrCode"></param>
        /// <param name="lOperateCode"></param>
        /// <param name="pControlPara1"></param>
        /// <param name="pControlPara2"></param>
        /// <returns></returns>
        public string IVS_OCX_PtzControl(string pCameraCode, string nvrCode, int lOperateCode, string pControlPara1,
                                         string pControlPara2)
        {
            try
            {
                // All five arguments are passed unchanged, the operate code as an int. The
                // control's reply string is logged and returned, or an empty string on exception.
                string result = OcxPlayer.IVS_OCX_PtzControl(pCameraCode, nvrCode, lOperateCode, pControlPara1,
                                                             pControlPara2);
                LogService.Debug("IVS_OCX_PtzControl result " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// 开始语音对讲
        /// </summary>
        /// <param name="pStartTalkPara"></param>
        /// <param name="strCameracode"></param>
        /// <returns></returns>
        public string IVS_OCX_StartVoiceTalkback(string pStartTalkPara, string strCameracode)
        {
            try
            {
                // Sends the talkback parameters and the camera code, and returns the control's
                // result string. An empty string stands in when the call throws.
                string result = OcxPlayer.IVS_OCX_StartVoiceTalkback(pStartTalkPara, strCameracode);
                LogService.Debug("IVS_OCX_StartVoiceTalkback result " + result);

                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// 停止语音对讲
        /// </summary>
        /// <param name="ulTalkBackhandle"></param>
        /// <returns></returns>
        public int IVS_OCX_StopVoiceTalkback(uint ulTalkBackhandle)
        {
            try
            {
                // Logs the handle right after the method name with no separator, then passes it to
                // the control. A thrown exception returns 0.
                LogService.Debug("IVS_OCX_StopVoiceTalkback" + ulTalkBackhandle);
                int result = OcxPlayer.IVS_OCX_StopVoiceTalkback(ulTalkBackhandle);
                LogService.Debug("IVS_OCX_StopVoiceTalkback result " + result);

                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// 添加巡航信息
        /// </summary>
        /// <param name="newCruiseTrackInfo"></param>
        /// <returns></returns>
        public string IVS_OCX_AddCruiseTrack(string newCruiseTrackInfo)
        {
            try
            {
                // Passes the cruise track data as a string and returns the control's reply, or an
                // empty string on exception.
                string result = OcxPlayer.IVS_OCX_AddCruiseTrack(newCruiseTrackInfo);
                LogService.Debug("IVS_OCX_AddCruiseTrack result " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// 设置电视墙画面
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <returns></returns>
        public int IVS_OCX_SetTVWallWndLayout(UInt32 ulTVWallID)
        {
            try
            {
                // Sends the TV wall id to the control's layout call. The int result is logged with
                // the invariant culture and returned, or -1 on exception.
                int result = OcxPlayer.IVS_OCX_SetTVWallWndLayout(ulTVWallID);
                LogService.Debug("PlayerWindowService IVS_OCX_SetTVWallWndLayout result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电视墙开始实时监控接口
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StartRealPlayTVWall(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID,
                                               uint transId)
        {
            try
            {
                // Calls the control's StartRealPlayTVWall_Async entry point and passes transId
                // along, so the caller's transaction id reaches the control. An exception becomes
                // -1.
                int result = OcxPlayer.IVS_OCX_StartRealPlayTVWall_Async(ulTVWallID, pCameraCode, pRealplayParam, ulWndID,
                                                                         transId);
                LogService.Debug("PlayerWindowService IVS_OCX_StartRealPlayTVWall result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电视墙停止实时监控
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StopRealPlayTVWall(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // Stops play for a TV wall id and window id through the control's
                // StopRealPlayTVWall, returning -1 on exception.
                int result = OcxPlayer.IVS_OCX_StopRealPlayTVWall(ulTVWallID, ulWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StopRealPlayTVWall_Async result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电视墙设置窗格状态
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_SetTVWallPaneStatus(uint ulTVWallID, uint ulPaneID, uint ulPaneStatus)
        {
            try
            {
                // Passes three unsigned values to the control, which interprets the pane status
                // code.
                int result = OcxPlayer.IVS_OCX_SetTVWallPaneStatus(ulTVWallID, ulPaneID, ulPaneStatus);
                LogService.Debug("PlayerWindowService IVS_OCX_SetTVWallPaneStatus result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电视墙开始视频直播
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StartTvuRealPlay(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID,
                                            uint transId)
        {
            try
            {
                // The control's StartTvuRealPlay receives four values. Its result is logged with
                // the invariant culture and returned, or -1 on exception.
                int result = OcxPlayer.IVS_OCX_StartTvuRealPlay(ulTVWallID, pCameraCode, pRealplayParam, ulWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StartTvuRealPlay result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电视墙开始实时监控（电视墙电子巡航）
        /// </summary>
        public int IVS_OCX_StartRealPlayTVWallPatrol(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID,
                                               uint transId)
        {
            try
            {
                // Patrol variant. It passes all five values, including transId, to the control's
                // StartRealPlayTVWallPatrol.
                int result = OcxPlayer.IVS_OCX_StartRealPlayTVWallPatrol(ulTVWallID, pCameraCode, pRealplayParam, ulWndID,
                                                                         transId);
                LogService.Debug("PlayerWindowService IVS_OCX_StartRealPlayTVWallPatrol result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电视墙停止视频直播
        /// </summary>
        public int IVS_OCX_StopTvuRealPlay(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // Stop counterpart of IVS_OCX_StartTvuRealPlay, keyed by the same TV wall id and
                // window id.
                int result = OcxPlayer.IVS_OCX_StopTvuRealPlay(ulTVWallID, ulWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StopTvuRealPlay result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电视墙开启平台本地录像的回放接口
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StartPlatformPlayBackTVWall(uint ulTVWallID, string pCameraCode, string pPlaybackParam,
                                                       uint ulWndID)
        {
            try
            {
                // Synchronous start of platform playback.
                // IVS_OCX_StartPlatformPlayBackTVWall_Async below adds a transaction id and calls
                // the control's asynchronous entry point.
                int result = OcxPlayer.IVS_OCX_StartPlatformPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam,
                                                                           ulWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StartPlatformPlayBackTVWall result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电视墙开启平台本地录像的回放接口异步
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StartPlatformPlayBackTVWall_Async(uint ulTVWallID, string pCameraCode, string pPlaybackParam,
                                                       uint ulWndID, uint ulTransID)
        {
            try
            {
                // Passes ulTransID through to the asynchronous control call and returns -1 on
                // exception.
                int result = OcxPlayer.IVS_OCX_StartPlatformPlayBackTVWall_Async(ulTVWallID, pCameraCode, pPlaybackParam,
                                                                           ulWndID, ulTransID);
                LogService.Debug("PlayerWindowService IVS_OCX_StartPlatformPlayBackTVWall_Async result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电视墙停止平台本地录像回放接口
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StopPlatformPlayBackTVWall_Async(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // Stops TV wall platform playback through the control's asynchronous entry point.
                // The synchronous stop wrapper, IVS_OCX_StopPlatformPlayBackTVWall, appears
                // further down.
                int result = OcxPlayer.IVS_OCX_StopPlatformPlayBackTVWall_Async(ulTVWallID, ulWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StopPlatformPlayBackTVWall_Async result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 获取OCX窗口的StreamID
        /// </summary>
        /// <returns></returns>
        public string IVS_OCX_GetStreamID(uint ulWndID)
        {
            try
            {
                // For a non-null string, ToString(IFormatProvider) returns the same text. If the
                // control returns null, that call throws, and the catch logs the stack trace and
                // returns string.Empty.
                string result = OcxPlayer.IVS_OCX_GetStreamID(ulWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_GetStreamID result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// 设置OCX窗口的StreamID
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_SetStreamID(uint ulWndID, string pStreamID)
        {
            try
            {
                // Casts the window id from uint to int for the control. In an unchecked context,
                // values above int.MaxValue wrap to negative, so 2147483648 becomes -2147483648.
                int result = OcxPlayer.IVS_OCX_SetStreamID((int)ulWndID, pStreamID);
                LogService.Debug("PlayerWindowService IVS_OCX_SetStreamID result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 调整播放性能
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_AdjustSpeed4TVWall(int lWndId)
        {
            try
            {
                // Passes the window id as an int and returns the control's code, or -1 on
                // exception.
                int result = OcxPlayer.IVS_OCX_AdjustSpeed4TVWall(lWndId);
                LogService.Debug("PlayerWindowService IVS_OCX_AdjustSpeed4TVWall result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 设置窗口类型
        /// </summary>
        /// <param name="ulWndID"></param>
        /// <param name="ulType"></param>
        /// <returns></returns>
        public int IVS_OCX_SetWndType(uint ulWndID, uint ulType)
        {
            try
            {
                // Sets a type code for a window. IVS_OCX_GetWndType below reads it back through
                // the same control.
                int result = OcxPlayer.IVS_OCX_SetWndType(ulWndID, ulType);
                LogService.Debug("PlayerWindowService IVS_OCX_SetWndType result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 获取窗口类型
        /// </summary>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_GetWndType(uint ulWndID)
        {
            try
            {
                // Returns the control's type code for the window, or -1 when the call throws.
                int result = OcxPlayer.IVS_OCX_GetWndType(ulWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_GetWndType result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 设置是否开启摄像机切换窗口
        /// </summary>
        /// <param name="ulWndID"></param>
        /// <param name="ulStyle"></param>
        /// <returns></returns>
        public int IVS_OCX_SetCameraSwitchWnd(uint ulWndID, uint ulStyle)
        {
            try
            {
                // Passes the window id and the style value unchanged and returns the control's
                // code.
                int result = OcxPlayer.IVS_OCX_SetCameraSwitchWnd(ulWndID, ulStyle);
                LogService.Debug("PlayerWindowService IVS_OCX_SetCameraSwitchWnd result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 登出OCX自己实现的封装
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_Logout()
        {
            try
            {
                // Forwards logout to the control. The result is logged and returned, or -1 on
                // exception.
                int result = OcxPlayer.IVS_OCX_Logout();
                LogService.Debug("PlayerWindowService IVS_OCX_Logout result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 刷新窗口
        /// </summary>
        /// <param name="itype">0：初始化，1：清除窗体，2：显示窗体，3：隐藏窗体</param>
        public void IVS_OCX_RefreshWnd(uint itype)
        {
            // The parameter comment lists 0 to 3 as initialise, clear, show and hide;
            // SetOcxVisible below uses codes 1 and 0. The method is void, so the control's return
            // value is dropped and a failure shows only as a logged exception.
            try
            {
                OcxPlayer.IVS_OCX_RefreshWnd(itype);
                return;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return;
            }
        }

        /// <summary>
        /// 获取解码器列表
        /// </summary>
        /// <returns>解码器列表</returns>
        public string IVS_OCX_GetDecoderList()
        {
            // Returns the decoder list string untouched, or string.Empty on exception, and logs
            // nothing on success.
            try
            {
                return OcxPlayer.IVS_OCX_GetDecoderList();
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="logininfo"></param>
        /// <returns></returns>
        public int IVS_OCX_Login(string logininfo)
        {
            try
            {
                return 0;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电视墙停止平台本地录像回放接口
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StopPlatformPlayBackTVWall(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // Synchronous stop. Unlike its neighbours it logs nothing on success; an exception
                // becomes -1.
                int result = OcxPlayer.IVS_OCX_StopPlatformPlayBackTVWall(ulTVWallID, ulWndID);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// ALT+SHIFT+V
        /// </summary>
        public void SetOcxVisible(bool isvisible)
        {
            try
            {
                // Hiding sends refresh code 1 and returns at once, without touching the WPF main
                // window.
                if (!isvisible)
                {
                    OcxPlayer.IVS_OCX_RefreshWnd(1);
                    return;
                }
                // Showing needs the native handle of the WPF application's main window. If
                // System.Windows.Application.Current or its MainWindow is null, the access throws
                // and the catch only logs it.
                var origWindow = new WindowInteropHelper(System.Windows.Application.Current.MainWindow);
                var windowHandle = origWindow.Handle;
                // The handle goes through the same RefreshWnd call as the type codes, and then
                // code 0 follows. IntPtr.ToInt32 throws OverflowException in a 64-bit process when
                // the handle does not fit in 32 bits, and that exception ends up in the catch. A
                // negative int wraps when cast to uint.
                OcxPlayer.IVS_OCX_RefreshWnd((uint)windowHandle.ToInt32());
                OcxPlayer.IVS_OCX_RefreshWnd(0);
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return;
            }
        }

        /// <summary>
        /// IVS_OCX_LocalSnapshot
        /// </summary>
        /// <param name="ulWinID"> </param>
        /// <returns></returns>
        public int IVS_OCX_LocalSnapshot(int ulWinID)
        {
            try
            {
                // Passes the window id as an int and returns the control's code, or -1 on
                // exception.
                return OcxPlayer.IVS_OCX_LocalSnapshot(ulWinID);
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 获取OCX窗口ID
        /// </summary>
        /// <param name="tvwallId"></param>
        /// <param name="panelId"></param>
        /// <returns></returns>
        public string IVS_OCX_GetPanelWndID(int tvwallId, int panelId)
        {
            try
            {
                // Both ids are cast from int to uint. In an unchecked context -1 becomes
                // 4294967295, so negative ids reach the control as large values instead of failing
                // here.
                return OcxPlayer.IVS_OCX_GetPaneWndID((uint) tvwallId, (uint) panelId);
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_GetPanelWndId Error == >>" + e.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// IVS_OCX_ShowBar
        /// </summary>
        /// <param name="wndID"></param>
        /// <param name="isVisible"></param>
        /// <returns></returns>
        public int IVS_OCX_ShowPaneBar(int wndID, int isVisible)
        {
            try
            {
                // Both int arguments are cast to uint before the control call, with the same
                // unchecked wrap as IVS_OCX_GetPanelWndID. An exception becomes -1.
                return OcxPlayer.IVS_OCX_ShowPaneBar((uint)wndID, (uint)isVisible);
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_ShowPaneBar Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 电子地图
        /// </summary>
        /// <returns></returns>
        public string IVS_OCX_SetPaneEMap(int wndID)
        {
            try
            {
                // Casts the window id to uint and returns the control's string reply, or
                // string.Empty on exception.
                return OcxPlayer.IVS_OCX_SetPaneEMap((uint) wndID);
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_SetPaneEMap Error == >>" + e.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// 窗格进行告警闪烁
        /// </summary>
        /// <param name="ulWndID"></param>
        /// <param name="ulWarnState"></param>
        /// <param name="ulWarnSeconds"></param>
        /// <returns></returns>
        public int IVS_OCX_SetWarnState(uint ulWndID, uint ulWarnState, uint ulWarnSeconds)
        {
            try
            {
                // Passes the window id, warn state and duration unchanged and returns -1 on
                // exception.
                return OcxPlayer.IVS_OCX_SetWarnState(ulWndID, ulWarnState, ulWarnSeconds);
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_SetWarnState Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 级联上级回放已废弃
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="pDomainCode"></param>
        /// <param name="pNvrCode"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="pPlaybackParam"></param>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartBackupPlayBackTVWall(uint ulTVWallID, string pDomainCode, string pNvrCode,
                                                     string pCameraCode,
                                                     string pPlaybackParam, uint ulWndID)
        {
            try
            {
                // Still calls the control and casts ulWndID to int for it. From here the log lines
                // use the EivsPlayerWindowSubprocessProxy prefix instead of PlayerWindowService.
                int result = OcxPlayer.IVS_OCX_StartBackupPlayBackTVWall(ulTVWallID, pDomainCode, pNvrCode, pCameraCode,
                                                                         pPlaybackParam, (int) ulWndID);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_StartBackupPlayBackTVWall result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 级联上级停止回放已废弃
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopBackuplayBackTVWall(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // Casts the window id to int, the same way as the start call above.
                int result = OcxPlayer.IVS_OCX_StopBackuplayBackTVWall(ulTVWallID, (int) ulWndID);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_StopBackuplayBackTVWall result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 关联回放（云端录像回放）
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="pPlaybackParam"></param>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartPUPlayBackTVWall(uint ulTVWallID, string pCameraCode, string pPlaybackParam,
                                                 uint ulWndID)
        {
            try
            {
                // Cloud playback start on a TV wall. The window id is cast to int before the
                // control call, and -1 is returned on exception.
                int result = OcxPlayer.IVS_OCX_StartPUPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam,
                                                                     (int) ulWndID);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_StartPUPlayBackTVWall result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 关联回放（云端录像停止回放）
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopPUPlayBackTVWall(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // Matching stop for IVS_OCX_StartPUPlayBackTVWall, with the same int cast of the
                // window id.
                int result = OcxPlayer.IVS_OCX_StopPUPlayBackTVWall(ulTVWallID, (int) ulWndID);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_StopPUPlayBackTVWall result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 多实例回放（启动多实例回放）
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="pSyncPlayInfo"></param>
        /// <returns></returns>
        public int IVS_OCX_StartSyncPlayTVWall(uint ulTVWallID, string pSyncPlayInfo)
        {
            try
            {
                // Passes the sync play description to the control as an unparsed string and
                // returns -1 on exception.
                int result = OcxPlayer.IVS_OCX_StartSyncPlayTVWall(ulTVWallID, pSyncPlayInfo);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_StartSyncPlayTVWall result is " +
     result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 多实例回放（停止多实例回放）
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopSyncPlayTVWall(uint ulTVWallID)
        {
            try
            {
                // Stops by TV wall id only; no window id is involved.
                int result = OcxPlayer.IVS_OCX_StopSyncPlayTVWall(ulTVWallID);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_StopSyncPlayTVWall result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 本地录像回放暂停
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_PlayBackPauseTVWall(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // Pause and the resume below both cast the window id to int and return -1 on
                // exception.
                int result = OcxPlayer.IVS_OCX_PlayBackPauseTVWall(ulTVWallID, (int) ulWndID);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_PlayBackPauseTVWall result is " +
     result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 本地录像回放恢复
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_PlayBackResumeTVWall(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // Resume counterpart of IVS_OCX_PlayBackPauseTVWall, with the same int cast of the
                // window id.
                int result = OcxPlayer.IVS_OCX_PlayBackResumeTVWall(ulTVWallID, (int) ulWndID);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_PlayBackResumeTVWall result is " +
     result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 本地录像单帧前进
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_PlaybackFrameStepForwardTVWall(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // Single frame step on a TV wall window. The window id is cast to int and -1 is
                // returned on exception.
                int result = OcxPlayer.IVS_OCX_PlaybackFrameStepForwardTVWall(ulTVWallID, (int) ulWndID);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_PlaybackFrameStepForwardTVWall result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 设置标题栏可见属性
        /// </summary>
        /// <param name="ulWndID"></param>
        /// <param name="ulStatusType"></param>
        /// <param name="ulShow"></param>
        /// <returns></returns>
        public uint IVS_OCX_SetTitleBarStatus(uint ulWndID, uint ulStatusType, uint ulShow)
        {
            try
            {
                // Returns the control's uint. On exception it returns 1, not the 0 used by the
                // other uint wrappers in this form.
                uint result = OcxPlayer.IVS_OCX_SetTitleBarStatus(ulWndID, ulStatusType, ulShow);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_SetTitleBarStatus result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return 1;
            }
        }

        /// <summary>
        /// 平台录像回放
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <param name="pPlaybackParam"></param>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartPlatformPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            try
            {
                // The failure value comes from the string constant
                // CuResultCode.StartPlatReplayFaild, parsed with int.Parse inside the catch, so an
                // exception from that parse would leave the method. Here the whole exception
                // object is logged, not only the stack trace.
                int result = OcxPlayer.IVS_OCX_StartPlatformPlayBack(pCameraCode, pPlaybackParam, lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StartPlatformPlayBack result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.StartPlatReplayFaild);
            }
        }

        /// <summary>
        /// IVS_OCX_StopPlatformPlayBack
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopPlatformPlayBack(int lWndID)
        {
            try
            {
                // Failure maps to the parsed CuResultCode.StopPlatReplayFaild in place of -1.
                int result = OcxPlayer.IVS_OCX_StopPlatformPlayBack(lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StopPlatformPlayBack result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.StopPlatReplayFaild);
            }
        }

        /// <summary>
        /// 获取回放时间进度条的精确时间格式
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public string IVS_OCX_GetMagnifyState(int lWndID)
        {
            try
            {
                // A failure here is thrown again as IVSException with
                // CuResultCode.GetReplayTimeFaild and an empty message, so callers must catch it.
                // The original exception is logged but not passed into the new one.
                var result = OcxPlayer.IVS_OCX_GetMagnifyState(lWndID);
                LogService.Debug("IVS_OCX_GetMagnifyState result " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                throw new IVSException(CuResultCode.GetReplayTimeFaild, "");
            }
        }

        /// <summary>
        /// IVS_OCX_GetPlayBackTime
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public string IVS_OCX_GetPlayBackTime(int lWndID)
        {
            try
            {
                // Uses the same GetReplayTimeFaild code as IVS_OCX_GetMagnifyState, so the
                // exception alone does not tell which of the two calls failed.
                var result = OcxPlayer.IVS_OCX_GetPlayBackTime(lWndID);
                LogService.Debug("IVS_OCX_GetPlayBackTime result " + result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                throw new IVSException(CuResultCode.GetReplayTimeFaild, "");
            }
        }
        /// <summary>
        /// 本地录像回放定位(按时间)
        /// </summary>
        /// <param name="lWndID"></param>
        /// <param name="ulTime">值为时间戳</param>
        public int IVS_OCX_SetPlayBackTime(int lWndID, uint ulTime)
        {
            try
            {
                // ulTime is passed as a uint timestamp. A failure maps to the parsed
                // CuResultCode.SetReplayTimeFaild.
                int result = OcxPlayer.IVS_OCX_SetPlayBackTime(lWndID,ulTime);
                LogService.Debug("PlayerWindowService IVS_OCX_StopLocalRecord result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.SetReplayTimeFaild);
            }
        }

        /// <summary>
        /// IVS_OCX_StartDisasterRecoveryPlayBack
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <param name="pPlaybackParam"></param>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartDisasterRecoveryPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            try
            {
                // Disaster recovery playback start. An exception maps to the parsed
                // CuResultCode.StartRestoreReplayFaild.
                int result = OcxPlayer.IVS_OCX_StartDisasterRecoveryPlayBack(pCameraCode, pPlaybackParam, lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StartDisasterRecoveryPlayBack result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.StartRestoreReplayFaild);
            }
        }

        /// <summary>
        /// IVS_OCX_StopDisasterRecoveryPlayBack
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopDisasterRecoveryPlayBack(int lWndID)
        {
            try
            {
                // Matching stop; an exception maps to the parsed
                // CuResultCode.StopRestoreReplayFaild.
                int result = OcxPlayer.IVS_OCX_StopDisasterRecoveryPlayBack(lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StopDisasterRecoveryPlayBack result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.StopRestoreReplayFaild);
            }
        }

        /// <summary>
        /// IVS_OCX_StartBackupPlayBack
        /// </summary>
        /// <param name="pDomainCode"></param>
        /// <param name="pNVRCode"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="pPlaybackParam"></param>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartBackupPlayBack(string pDomainCode, string pNVRCode, string pCameraCode,
                                               string pPlaybackParam, int lWndID)
        {
            try
            {
                // Logs nothing on success. On exception it logs and returns the parsed
                // CuResultCode.StartBackupReplayFaild.
                return OcxPlayer.IVS_OCX_StartBackupPlayBack(pDomainCode, pNVRCode, pCameraCode, pPlaybackParam, lWndID);
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_StartBackupPlayBack Error == >>", e);
                return int.Parse(CuResultCode.StartBackupReplayFaild);
            }
        }

        /// <summary>
        /// IVS_OCX_StopBackupPlayBack
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopBackupPlayBack(int lWndID)
        {
            try
            {
                // Matching stop; an exception maps to the parsed
                // CuResultCode.StopBackupReplayFaild.
                return OcxPlayer.IVS_OCX_StopBackupPlayBack(lWndID);
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_StopBackupPlayBack Error == >>", e);
                return int.Parse(CuResultCode.StopBackupReplayFaild);
            }
        }

        /// <summary>
        /// IVS_OCX_VerifyWatermark
        /// </summary>
        /// <param name="lWndID"></param>
        /// <param name="ulVerifyWatermark"></param>
        /// <returns></returns>
        public int IVS_OCX_VerifyWatermark(int lWndID, uint ulVerifyWatermark)
        {
            try
            {
                // Passes the watermark verify flag unchanged. A failure maps to the parsed
                // CuResultCode.SwitchWatermarkFaild.
                return OcxPlayer.IVS_OCX_VerifyWatermark(lWndID, ulVerifyWatermark);
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_VerifyWatermark Error == >>", e);
                return int.Parse(CuResultCode.SwitchWatermarkFaild);
            }
        }

        /// <summary>
        /// 本地录像
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StartLocalPlayBack(int lWndID, string pFileName, string pPlaybackParam)
        {
            try
            {
                // Local file playback takes the window id, file name and parameters as given. A
                // failure maps to the parsed CuResultCode.StartLocalReplayFaild.
                return OcxPlayer.IVS_OCX_StartLocalPlayBack(lWndID, pFileName, pPlaybackParam);
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.StartLocalReplayFaild);
            }
        }

        /// <summary>
        /// 本地录像回放停止接口
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StopLocalPlayBack(int lWndID)
        {
            try
            {
                // Matching stop; an exception maps to the parsed
                // CuResultCode.StopLocalReplayFaild.
                return OcxPlayer.IVS_OCX_StopLocalPlayBack(lWndID);
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.StopLocalReplayFaild);
            }
        }

        /// <summary>
        /// IVS_OCX_QueryRecordList
        /// </summary>
        /// <param name="pUnifiedQuery"></param>
        /// <returns></returns>
        public string IVS_OCX_QueryRecordList(string pUnifiedQuery)
        {
            try
            {
                // Returns the control's record list string as is. A failure is thrown as
                // IVSException with CuResultCode.SearchServerRecordFaild, so callers get an
                // exception rather than a fixed value.
                return OcxPlayer.IVS_OCX_QueryRecordList(pUnifiedQuery);
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                throw new IVSException(CuResultCode.SearchServerRecordFaild, "");
            }
        }

        /// <summary>
        /// 视频切换画面切换
        /// </summary>
        /// <param name="reqXml"></param>
        /// <returns></returns>
        public string IVS_OCX_TvuSwitchScreen(string reqXml)
        {
            try
            {
                // The result is inserted through a {0} placeholder by DebugFormatted. An exception
                // returns an empty string.
                string result = OcxPlayer.IVS_OCX_TvuSwitchScreen(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_TvuSwitchScreen:{0}", result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_TvuSwitchScreen==>>", e);
                return "";
            }
        }

        /// <summary>
        /// 获取视频切换的画面数量
        /// </summary>
        /// <param name="reqXml"></param>
        /// <returns></returns>
        public string IVS_OCX_TvuGetSwitchScreenNum(string reqXml)
        {
            try
            {
                // Same pattern as IVS_OCX_TvuSwitchScreen: the request XML goes in, the reply
                // string is logged and returned, and an empty string is returned on exception.
                string result = OcxPlayer.IVS_OCX_TvuGetSwitchScreenNum(reqXml);
                LogService.DebugFormatted("Leave IVS_OCX_TvuGetSwitchScreenNum:{0}", result);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_TvuGetSwitchScreenNum==>>", e);
                return "";
            }
        }

        /// <summary>
        /// 进入到全屏显示状态
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_FullScreenDisplay()
        {
            try
            {
                // A failure returns the parsed CuResultCode.EnterFullDisplayFaild.
                // IVS_OCX_NormalScreenDisplay below is the way back.
                int res = OcxPlayer.IVS_OCX_FullScreenDisplay();
                LogService.Debug("PlayerWindowService IVS_OCX_FullScreenDisplay result is " +
                                 res.ToString(CultureInfo.InvariantCulture));
                return res;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.EnterFullDisplayFaild);
            }
        }

        /// <summary>
        /// 进入到普通显示状态
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_NormalScreenDisplay()
        {
            try
            {
                // A failure returns the parsed CuResultCode.EnterNormalDisplayFaild.
                int res = OcxPlayer.IVS_OCX_NormalScreenDisplay();
                LogService.Debug("PlayerWindowService IVS_OCX_NormalScreenDisplay result is " +
                                 res.ToString(CultureInfo.InvariantCulture));
                return res;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.EnterNormalDisplayFaild);
            }
        }

        /// <summary>
        /// 平台录像回放暂停接口
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_PlayBackPause(int lWndID)
        {
            try
            {
                // Pause for platform playback in one window. A failure maps to the parsed
                // CuResultCode.PauseReplayFaild.
                int res = OcxPlayer.IVS_OCX_PlayBackPause(lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_PlayBackPause result is " +
                                 res.ToString(CultureInfo.InvariantCulture));
                return res;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.PauseReplayFaild);
            }
        }

        /// <summary>
        /// 平台录像回放恢复
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_PlayBackResume(int lWndID)
        {
            try
            {
                // A failure maps to the parsed CuResultCode.ResumeReplayFaild.
                int res = OcxPlayer.IVS_OCX_PlayBackResume(lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_PlayBackResume result is " +
                                 res.ToString(CultureInfo.InvariantCulture));
                return res;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.ResumeReplayFaild);
            }
        }

        /// <summary>
        /// 平台录像单帧前进
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_PlaybackFrameStepForward(int lWndID)
        {
            try
            {
                // Forward step. Failure shares CuResultCode.SingleFrameReplayFaild with the
                // backward step below, so the code alone does not show the direction.
                int res = OcxPlayer.IVS_OCX_PlaybackFrameStepForward(lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_PlaybackFrameStepForward result is " +
                                 res.ToString(CultureInfo.InvariantCulture));
                return res;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.SingleFrameReplayFaild);
            }
        }

        /// <summary>
        /// 平台录像单帧后退
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_PlaybackFrameStepBackward(int lWndID)
        {
            try
            {
                // Backward step. A failure returns the same parsed SingleFrameReplayFaild as the
                // forward step.
                int res = OcxPlayer.IVS_OCX_PlaybackFrameStepBackward(lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_PlaybackFrameStepBackward result is " +
                                 res.ToString(CultureInfo.InvariantCulture));
                return res;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.SingleFrameReplayFaild);
            }
        }

        /// <summary>
        /// 本地录像回放设置帧率
        /// </summary>
        /// <param name="lWndID"></param>
        /// <param name="fSpeed"></param>
        /// <returns></returns>
        public int IVS_OCX_SetPlayBackSpeed(int lWndID, float fSpeed)
        {
            try
            {
                // Passes the float speed unchanged, with no range check. A failure maps to the
                // parsed CuResultCode.SetReplaySpeedFaild.
                int result = OcxPlayer.IVS_OCX_SetPlayBackSpeed(lWndID, fSpeed);
                LogService.Debug("PlayerWindowService IVS_OCX_SetPlayBackSpeed result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.SetReplaySpeedFaild);
            }
        }

        /// <summary>
        /// 关联回放（多实例回放平台录像）
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StartSyncPlay(string pSyncPlayInfo)
        {
            try
            {
                // Passes the sync play description as an unparsed string. A failure maps to the
                // parsed CuResultCode.StartSyncReplayFaild.
                int result = OcxPlayer.IVS_OCX_StartSyncPlay(pSyncPlayInfo);
                LogService.Debug("PlayerWindowService IVS_OCX_StartSyncPlay result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.StartSyncReplayFaild);
            }
        }

        /// <summary>
        /// 多实例回放（停止多实例回放平台录像）
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StopSyncPlay()
        {
            try
            {
                // Takes no arguments and stops sync playback through the control. A failure maps
                // to the parsed CuResultCode.StopSyncReplayFaild.
                int result = OcxPlayer.IVS_OCX_StopSyncPlay();
                LogService.Debug("PlayerWindowService IVS_OCX_StopSyncPlay result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.StopSyncReplayFaild);
            }
        }

        /// <summary>
        /// 关联回放（云端录像回放）
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StartPUPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            try
            {
                // Cloud playback in one window. A failure maps to the parsed
                // CuResultCode.StartPuReplayFaild.
                int result = OcxPlayer.IVS_OCX_StartPUPlayBack(pCameraCode, pPlaybackParam, lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StartPUPlayBack result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.StartPuReplayFaild);
            }
        }

        /// <summary>
        /// 关联回放（云端录像停止回放）
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_StopPUPlayBack(int lWndID)
        {
            try
            {
                // Matching stop; an exception maps to the parsed CuResultCode.StopPuReplayFaild.
                int result = OcxPlayer.IVS_OCX_StopPUPlayBack(lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_StopPUPlayBack result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.StopPuReplayFaild);
            }
        }

        /// <summary>
        /// IVS_OCX_SetVolume
        /// </summary>
        /// <param name="lWndID"></param>
        /// <param name="ulVolumeValue"></param>
        /// <returns></returns>
        public int IVS_OCX_SetVolume(int lWndID, uint ulVolumeValue)
        {
            try
            {
                // Passes the volume value unchanged. A failure maps to the parsed
                // CuResultCode.OcxException.
                int result = OcxPlayer.IVS_OCX_SetVolume(lWndID, ulVolumeValue);
                LogService.Debug("PlayerWindowService IVS_OCX_SetVolume result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return int.Parse(CuResultCode.OcxException);
            }
        }

        /// <summary>
        /// IVS_OCX_GetVolume
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public uint IVS_OCX_GetVolume(int lWndID)
        {
            try
            {
                // The failure value is parsed with uint.Parse, which throws OverflowException for
                // a negative number. This path returns only if CuResultCode.OcxException holds a
                // non-negative integer within uint range.
                uint result = OcxPlayer.IVS_OCX_GetVolume(lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_GetVolume result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return uint.Parse(CuResultCode.OcxException);
            }
        }

        /// <summary>
        /// IVS_OCX_PlaySound
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public uint IVS_OCX_PlaySound(int lWndID)
        {
            try
            {
                // Same uint return and the same uint.Parse of CuResultCode.OcxException on failure
                // as IVS_OCX_GetVolume.
                uint result = OcxPlayer.IVS_OCX_PlaySound(lWndID);
                LogService.Debug("PlayerWindowService IVS_OCX_PlaySound result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>", e);
                return uint.Parse(CuResultCode.OcxException);
            }
        }

        /// <summary>
        /// 键盘事件通知OCX
        /// </summary>
        public void IVS_OCX_KeyEventNotice(uint keyctrl, uint key)
        {
            try
            {
                // Logs only the key value after calling the control, not keyctrl. An exception is
                // logged and swallowed, and the caller gets nothing back.
                OcxPlayer.IVS_OCX_KeyEventNotice(keyctrl, key);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_KeyEventNotice" +
                                  key.ToString(CultureInfo.InvariantCulture));                
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);                
            }

        }

        /// <summary>
        /// 设置语言
        /// </summary>
        /// <param name="language"></param>
        public void IVS_OCX_SetLanguage(string language)
        {
            try
            {
                // The log line is written before the call and does not include the language
                // string. Exceptions are logged and swallowed.
                LogService.Debug("IVS_OCX_SetLanguage");                
                OcxPlayer.IVS_OCX_SetLanguage(language);
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_SetLanguage " + e.StackTrace);                
            }
        }

        /// <summary>
        /// 设置窗口相应的OCX工具条上的按钮是否出现
        /// </summary>
        /// <param name="lWndID"></param>
        /// <param name="ulToolbarBtn"></param>
        /// <param name="ulButtonStatus"></param>
        public int IVS_OCX_SetToolbarButtonStatus(int lWndID, uint ulToolbarBtn, uint ulButtonStatus)
        {
            try
            {
                // DebugFormatted writes all three inputs and the result on one line: window 2,
                // button 8, status 1 and result 0 give "...SetToolbarButtonStatus,2,8,1;Result:0".
                int res = OcxPlayer.IVS_OCX_SetToolbarButtonStatus(lWndID, ulToolbarBtn, ulButtonStatus);                
                LogService.DebugFormatted(
                    "EivsPlayerWindowSubprocessProxy IVS_OCX_SetToolbarButtonStatus,{0},{1},{2};Result:{3}", lWndID,
                    ulToolbarBtn, ulButtonStatus, res);
                return res;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 设置窗口背景底色
        /// </summary>
        /// <param name="skintype"></param>
        /// <returns></returns>
        public int IVS_OCX_SetSkin(uint skintype)
        {
            try
            {
                // Passes the skin type unchanged. The result is logged with the invariant culture
                // and returned, or -1 on exception.
                int result = OcxPlayer.IVS_OCX_SetSkin(skintype);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_SetSkin result is " +
                                 result.ToString(CultureInfo.InvariantCulture));
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);                
                return -1;
            }
        }

        /// <summary>
        /// 设置窗口拖动是否移动交换状态
        /// </summary>
        /// <param name="uStatus"></param>
        /// <returns></returns>
        public int IVS_OCX_EnableExchangePane(UInt32 uStatus)
        {
            try
            {
                // The control's return value is never read. The wrapper returns 0 whenever the
                // call does not throw and -1 when it does, and the log line ends after "result is
                // " with no value.
                OcxPlayer.IVS_OCX_EnableExchangePane(uStatus);
                LogService.Debug("EivsPlayerWindowSubprocessProxy IVS_OCX_EnableExchangePane result is ");
                return 0;
            }
            catch (Exception e)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 设置多边形图元信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <param name="pGraphicsXml"></param>
        /// <returns></returns>
        public int IVS_OCX_SetPolygonGraphicsByPercent(uint ulWindowID, string pGraphicsXml)
        {
            try
            {
                // Calls the control first and then logs the window id and XML, so a call that
                // throws is never logged with its inputs. An exception returns -1.
                Int32 iret = OcxPlayer.IVS_OCX_SetPolygonGraphicsByPercent(ulWindowID, pGraphicsXml);                
                LogService.DebugFormatted("Enter IVS_OCX_SetGraphicsByPercent:{0},{1},", ulWindowID, pGraphicsXml);
                return iret;
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_SetGraphicsByPercent Error == >>" + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 获取多边形图元信息
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public string IVS_OCX_GetPolygonGraphicsByPercent(uint ulWindowID)
        {
            try
            {
                // Logs the window id after the call returns. An exception returns string.Empty.
                string iret = OcxPlayer.IVS_OCX_GetPolygonGraphicsByPercent(ulWindowID);                
                LogService.DebugFormatted("Enter IVS_OCX_GetPolygonGraphicsByPercent:{0}", ulWindowID);
                return iret;
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_GetPolygonGraphicsByPercent Error == >>" + e.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// android 客户端电视墙视频切换实时监控
        /// </summary>
        /// <param name="pReqXml"></param>
        /// <returns></returns>
        public string IVS_OCX_TvuStartPatrol(string pReqXml)
        {
            try
            {
                string iret = "";                
                LogService.DebugFormatted("Enter IVS_OCX_TvuStartPatrol");                                                                
                return iret;
            }
            catch (Exception e)
            {
                LogService.Error("IVS_OCX_TvuStartPatrol Error == >>" + e.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// 用以判断监控与回放
        /// </summary>
        /// <param name="cellID"></param>
        /// <param name="isPlay"></param>
        /// <param name="isVideo"></param>
        public void SetLiveStatus(string cellID, bool isPlay, bool isVideo)
        {

        }

        /// <summary>
        /// Get live Status
        /// </summary>
        /// <param name="cellID"></param>
        /// <returns></returns>
        public bool GetLiveStatus(string cellID)
        {
            return false;
        }

        /// <summary>
        /// 用以判断监控与回放
        /// </summary>
        /// <param name="cellID"></param>
        /// <param name="isPlay"></param>
        /// <param name="isVideo"></param>
        public void SetReplayStatus(string cellID, bool isPlay, bool isVideo)
        {

        }

        /// <summary>
        /// Get replay Status
        /// </summary>
        /// <param name="cellID"></param>
        /// <returns></returns>
        public bool GetReplayStatus(string cellID)
        {
            return false;
        }

        /// <summary>
        /// 查询窗格是否存在告警信息
        /// </summary>
        /// <param name="pTVWallId"></param>
        /// <param name="pPanelId"></param>
        /// <returns>true alarm;false normal</returns>
        public bool QueryWndIsAlarm(int pTVWallId, int pPanelId)
        {
            return false;
        }

        /// <summary>
        /// 查询窗格是否被使用
        /// </summary>
        /// <param name="pTVWallId"></param>
        /// <param name="pPanelId"></param>
        /// <returns>true using;false unused</returns>
        public bool QueryWndIsUsing(int pTVWallId, int pPanelId)
        {
            return false;
        }

        /// <summary>
        /// 播放实时监控
        /// </summary>
        /// <param name="pMediaPara"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="lWndID"></param>
        /// <param name="lTransID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartRealPlay_Async(string pMediaPara, string pCameraCode, int lWndID, uint lTransID)
        {
            try
            {
                // Passes the transaction id through to the control's asynchronous start.
                // DebugFormatted writes all four inputs and the result on one line. The whole
                // exception is logged and -1 is returned.
                var result = OcxPlayer.IVS_OCX_StartRealPlay_Async(pMediaPara, pCameraCode, lWndID, lTransID);
                LogService.DebugFormatted("EivsPlayerWindowSubprocessProxy IVS_OCX_StartRealPlay_Async,{0},{1},{2},{3};Result:{4}",
                    pMediaPara, pCameraCode, lWndID, lTransID, result);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// 停止实时监控
        /// </summary>
        /// <param name="wndId"></param>
        /// <returns></returns>
        public int IVS_OCX_StopRealPlay_Async(int wndId)
        {
            try
            {
                // Makes the same control call as IVS_OCX_StopRealPlay and logs the window id
                // together with the result. An exception is logged whole and -1 is returned.
                var result = OcxPlayer.IVS_OCX_StopRealPlay_Async(wndId);
                LogService.DebugFormatted("EivsPlayerWindowSubprocessProxy IVS_OCX_StopRealPlay_Async,{0};Result:{1}", wndId, result);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// IVS_OCX_ChangePlayerLogo
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="currentSkinValue"></param>
        /// <returns></returns>
        public int IVS_OCX_ChangePlayerLogo(string fileName, int currentSkinValue)
        {
            try
            {
                // Passes the file name and skin value unchanged and logs nothing on success. An
                // exception is logged and -1 is returned.
                Int32 result = OcxPlayer.IVS_OCX_ChangePlayerLogo(fileName, currentSkinValue);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error("PlayerWindowService Error == >>" + e.StackTrace);
                return -1;
            }
        }

        #endregion

        #region 方法-IDisposable Support

        /// <summary>
        /// 实现了IDisposable接口
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it is non-null.
            // base.Dispose then disposes the form, which in Windows Forms also disposes its child
            // controls, including the ActiveX player added in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 初始化代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocalOCX));
            axIVS_OCXPlayer1 = new AxIVS_OCXPlayer.AxIVS_OCXPlayer();
            ((System.ComponentModel.ISupportInitialize)(axIVS_OCXPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // axIVS_OCXPlayer1
            // 
            this.axIVS_OCXPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axIVS_OCXPlayer1.Enabled = true;
            this.axIVS_OCXPlayer1.Location = new System.Drawing.Point(0, 0);
            this.axIVS_OCXPlayer1.Name = "axIVS_OCXPlayer1";
            this.axIVS_OCXPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axIVS_OCXPlayer1.OcxState")));
            this.axIVS_OCXPlayer1.Size = new System.Drawing.Size(587, 542);
            this.axIVS_OCXPlayer1.TabIndex = 1;
            // 
            // frmLocalOCX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 542);
            this.Controls.Add(this.axIVS_OCXPlayer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLocalOCX";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.axIVS_OCXPlayer1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Attributes

        /// <summary>
        /// Holds the delegate behind MouseRightButtonDown. It is written only by the
        /// compare-exchange loops in the event accessors and read by WndProc.
        /// </summary>
        private Action action;

        /// <summary>
        /// The hosted ActiveX player, created in InitializeComponent and exposed through OcxPlayer.
        /// Every wrapper reaches the control through this field.
        /// </summary>
        private AxIVS_OCXPlayer.AxIVS_OCXPlayer axIVS_OCXPlayer1;

        /// <summary>
        /// Component container, disposed in Dispose when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmLocalOCX(string logpath = "")
        {
            // Must run first, because it creates axIVS_OCXPlayer1; every call below uses that
            // field.
            InitializeComponent();
            // A null or empty logpath, including the default "", skips SetLogPath. A non-empty
            // path is set before Init runs.
            if (!string.IsNullOrEmpty(logpath))
            {
                this.axIVS_OCXPlayer1.IVS_OCX_SetLogPath(logpath);
            }
            // These three calls go to the control directly, outside any try/catch, so a failure
            // throws out of the constructor and no form is returned. The values 0xFF and 11 are
            // passed as given.
            this.axIVS_OCXPlayer1.IVS_OCX_Init();
            this.axIVS_OCXPlayer1.IVS_OCX_SetIAToolbar(0xFF);
            this.axIVS_OCXPlayer1.IVS_OCX_SetWndLayout(11u);
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// 右击事件
        /// </summary>
        public event Action MouseRightButtonDown
        {
            // Adding a handler is a retry loop. It reads action, combines it with the new handler,
            // and publishes the result with CompareExchange only if action still holds the value
            // it read. If another thread changed action in between, the loop starts over from the
            // new value. Delegate.Combine with a null first argument returns the handler itself,
            // so the first subscription needs no special case.
            add
            {
                Action oldvalue;
                Action newvalue;
                do
                {
                    oldvalue = this.action;
                    newvalue = (Action)Delegate.Combine(oldvalue, value);
                }
                while (System.Threading.Interlocked.CompareExchange<Action>(ref this.action, newvalue, oldvalue) != oldvalue);
            }
            // Removal mirrors add. Delegate.Remove returns null once the last handler is gone, and
            // WndProc's null check relies on that. Removing a handler that is not subscribed
            // leaves the list as it was, and the loop exits on its first pass.
            remove
            {
                Action oldvalue;
                Action newvalue;
                do
                {
                    oldvalue = this.action;
                    newvalue = (Action)Delegate.Remove(oldvalue, value);
                }
                while (System.Threading.Interlocked.CompareExchange<Action>(ref this.action, newvalue, oldvalue) != oldvalue);
            }
        }

        /// <summary>
        /// Default message handling runs first for every message; the switch below only adds the
        /// right-click notification on top of it.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case 0x0210://WM_PARENTNOTIFY
                    // WM_PARENTNOTIFY reaches the form when a child window, such as the ActiveX
                    // control, gets a mouse button press. The full wParam is compared with 0x0204,
                    // so a match also needs the upper 16 bits of wParam to be zero.
                    if (m.WParam.ToInt32() == 0x0204)//WM_RBUTTONDOWN 鼠标右键按下的消息
                    {
                        // Handlers run on the thread that pumps this form's messages and receive
                        // no arguments, so the click position is not passed on.
                        if (this.action != null)
                        {
                            this.action();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public AxIVS_OCXPlayer.AxIVS_OCXPlayer OcxPlayer
        {
            // Returns the same control instance on every call. All IOcx wrappers in this form go
            // through this getter.
            get { return this.axIVS_OCXPlayer1; }
        }
        #endregion
    }
}
