/*
 * Passes TV wall, playback, device, graphics, record search, scenario and device naming calls
 * through to the same-named members of the shared ocx field. Each method logs its entry through
 * LogService, forwards its arguments unchanged, logs the result, calls LeaveOcxMethod(this) and
 * returns what the control gave back. If anything inside the try throws, the exception is logged,
 * LeaveOcxMethod(this) still runs, and the method returns GetDefaultValue for its return type,
 * cast to int or String. No method here calls another or keeps state of its own, so pairing start
 * with stop, or set with get, is left to the caller.
 */
using System;
using System.Windows;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper
    {
        #region OCX解码库接口实现

        // 开始实时浏览(电视墙)
        public int IVS_OCX_StartRealPlayTVWall(uint ulTVWallID, String pCameraCode, String pRealplayParam, uint ulWndID)
        {
            // The try covers the entry log, the control call, the leave log and LeaveOcxMethod, so
            // an exception from any of them is logged and answered with a default value.
            try
            {
                // Unlike the other entry logs in this file, this one writes only the method name;
                // the wall ID, camera code, play parameter and window ID are not logged, so
                // failures here cannot be matched to their arguments from the log alone.
                LogService.DebugFormatted("Enter IVS_OCX_StartRealPlayTVWall:");

                // Arguments go to the control exactly as given; nothing here checks for a null or
                // empty camera code or a zero window ID.
                int retValue = ocx.IVS_OCX_StartRealPlayTVWall(ulTVWallID, pCameraCode, pRealplayParam, ulWndID);

                LogService.DebugFormatted("Leave IVS_OCX_StartRealPlayTVWall:{0}",
                                          retValue);

                // LeaveOcxMethod(this) is not in a finally block but is written out on both exits,
                // here after the leave log and again in catch; any new return path added to these
                // methods needs its own call too.
                LeaveOcxMethod(this);

                return retValue;
            }
            catch (Exception ex)
            {
                // Only the exception is logged on this path and the leave log is skipped, so an
                // Enter line with no matching Leave line points to a call that threw.
                LogService.Error(ex);

                LeaveOcxMethod(this);
                // The (int) cast unboxes whatever object GetDefaultValue returns; it runs inside
                // catch, so if that object is not a boxed int the new exception is not caught here
                // and reaches the caller.
                return (int)GetDefaultValue(typeof(int));
            }
        }


        // 删除电视墙
        public int IVS_OCX_DeleteTVWall(uint ulTVWallID)
        {
            try
            {
                // The format string ends in a comma, so wall ID 7 is logged as "Enter
                // IVS_OCX_DeleteTVWall:7,".
                LogService.DebugFormatted("Enter IVS_OCX_DeleteTVWall:{0},",
                                          ulTVWallID);

                // The int from the control is returned untouched; this wrapper does not decide
                // whether it means success or failure.
                int retValue = ocx.IVS_OCX_DeleteTVWall(ulTVWallID);

                LogService.DebugFormatted("Leave IVS_OCX_DeleteTVWall:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                // A caller cannot tell this fallback from the control returning the same value,
                // except through the error written to the log.
                return (int)GetDefaultValue(typeof(int));
            }
        }




        // 停止浏览(电视墙)
        public int IVS_OCX_StopRealPlayTVWall(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                // Wall ID 3 and window 2 are logged as "Enter IVS_OCX_StopRealPlayTVWall:3,2,".
                LogService.DebugFormatted("Enter IVS_OCX_StopRealPlayTVWall:{0},{1},",
                                            ulTVWallID, ulWndID);

                // No list of started windows is kept in this wrapper, so stopping a window that
                // was never started is passed to the control like any other call.
                int retValue = ocx.IVS_OCX_StopRealPlayTVWall(ulTVWallID, ulWndID);

                LogService.DebugFormatted("Leave IVS_OCX_StopRealPlayTVWall:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }



        // 弹出文件夹选择框
        public String IVS_OCX_PopupFloderDialog()
        {
            try
            {
                // Takes no arguments; the String from the control's dialog call is both logged and
                // returned.
                LogService.DebugFormatted("Enter IVS_OCX_PopupFloderDialog");

                String retValue = ocx.IVS_OCX_PopupFloderDialog();

                LogService.DebugFormatted("Leave IVS_OCX_PopupFloderDialog:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                // On an exception the caller gets GetDefaultValue(typeof(String)) cast with
                // (String); a null from it passes the cast unchanged, so callers of the
                // String-returning methods must handle null.
                return (String)GetDefaultValue(typeof(String));
            }
        }


        // 开始4.0回放(电视墙)
        public int IVS_OCX_StartPlatformPlayBackTVWall(uint ulTVWallID, String pCameraCode, String pPlaybackParam, uint ulWndID)
        {
            try
            {
                // Unlike the live-view start above, this entry log writes all four arguments,
                // including the whole playback parameter string.
                LogService.DebugFormatted("Enter IVS_OCX_StartPlatformPlayBackTVWall:{0},{1},{2},{3},",
                                            ulTVWallID, pCameraCode, pPlaybackParam, ulWndID);

                // The playback parameter string is handed to the control as one opaque value;
                // nothing here parses or validates it.
                int retValue = ocx.IVS_OCX_StartPlatformPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID);

                LogService.DebugFormatted("Leave IVS_OCX_StartPlatformPlayBackTVWall:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 停止4.0回放(电视墙)
        public int IVS_OCX_StopPlatformPlayBackTVWall(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopPlatformPlayBackTVWall:{0},{1},",
                                            ulTVWallID, ulWndID);

                // Takes the same wall ID and window ID pair as the live-view stop, but forwards to
                // the control's playback stop member instead.
                int retValue = ocx.IVS_OCX_StopPlatformPlayBackTVWall(ulTVWallID, ulWndID);

                LogService.DebugFormatted("Leave IVS_OCX_StopPlatformPlayBackTVWall:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 获取设备列表
        public String IVS_OCX_GetDeviceList(uint ulDeviceType, uint ulFromIndex, uint ulToIndex)
        {
            try
            {
                // Device type 1 with indexes 1 and 20 is logged as "Enter
                // IVS_OCX_GetDeviceList:1,1,20,"; the index range is not checked, so a from index
                // above the to index still reaches the control.
                LogService.DebugFormatted("Enter IVS_OCX_GetDeviceList:{0},{1},{2},", ulDeviceType, ulFromIndex, ulToIndex);
                
                String retValue = ocx.IVS_OCX_GetDeviceList(ulDeviceType, ulFromIndex, ulToIndex);

                // The whole returned list string goes into the debug log, so a long list gives an
                // equally long log entry.
                LogService.DebugFormatted("Leave IVS_OCX_GetDeviceList:{0}", retValue);
                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        // 获取互联设备列表
        public String IVS_OCX_GetDeviceListInGreatNet(String paramXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDeviceListInGreatNet:{0}", paramXml);
                
                // One request string goes in and one String comes back; both the request and the
                // response are logged in full.
                String retValue = ocx.IVS_OCX_GetDeviceListInGreatNet(paramXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetDeviceListInGreatNet:{0}", retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        // 查询互联子域设备
        public String IVS_OCX_QuerySubDevInGreatNet(String paramXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_QuerySubDevInGreatNet:{0}", paramXml);
                
                // Same shape as IVS_OCX_GetDeviceListInGreatNet: the request string is forwarded
                // unchanged and the returned String is logged and passed back.
                String retValue = ocx.IVS_OCX_QuerySubDevInGreatNet(paramXml);
                LogService.DebugFormatted("Leave IVS_OCX_QuerySubDevInGreatNet:{0}", retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        // 获取设备用户信息
        public String IVS_OCX_GetDeviceUserList(String pDomainCode, String pDevCode, uint ulIsUserOnline, uint ulFromIndex, uint ulToIndex)
        {
            try
            {
                // The five arguments are logged in the order they are passed; ulIsUserOnline stays
                // a uint and is not turned into a bool here.
                LogService.DebugFormatted("Enter IVS_OCX_GetDeviceUserList:{0},{1},{2},{3},{4},",
                                          pDomainCode, pDevCode, ulIsUserOnline, ulFromIndex, ulToIndex);

                // The from and to indexes reach the control unchecked, as in
                // IVS_OCX_GetDeviceList.
                String retValue = ocx.IVS_OCX_GetDeviceUserList(pDomainCode, pDevCode, ulIsUserOnline, ulFromIndex, ulToIndex);

                LogService.DebugFormatted("Leave IVS_OCX_GetDeviceUserList:{0}", retValue);
                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        // 设置电视墙临时场景
        public int IVS_OCX_SetTVWallTempScenario(String pScenarioXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetTVWallTempScenario:{0},",
                                          pScenarioXml);

                // The scenario string is logged in full just before this call and passed to the
                // control unchanged; the int result is returned as is.
                int retValue = ocx.IVS_OCX_SetTVWallTempScenario(pScenarioXml);

                LogService.DebugFormatted("Leave IVS_OCX_SetTVWallTempScenario:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 获取电视墙临时场景
        public String IVS_OCX_GetTVWallTempScenario(uint pScenarioID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetTVWallTempScenario:{0},",
                                          pScenarioID);

                // This getter takes a uint ID while the setter above takes only a scenario string,
                // so the ID the caller needs for reading is not produced by this wrapper.
                String retValue = ocx.IVS_OCX_GetTVWallTempScenario(pScenarioID);

                LogService.DebugFormatted("Leave IVS_OCX_GetTVWallTempScenario:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        // 根据ID获取电视墙信息
        public String IVS_OCX_GetTVWallByID(uint ulTVWallID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetTVWallByID:{0},",
                                          ulTVWallID);

                // The numeric wall ID is forwarded unchanged and the control's String is returned;
                // IVS_OCX_GetTvuWallInfoByID below takes a request string instead of a number.
                String retValue = ocx.IVS_OCX_GetTVWallByID(ulTVWallID);

                LogService.DebugFormatted("Leave IVS_OCX_GetTVWallByID:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }


        // 根据4.0电视墙ID获取OCX内部电视墙信息
        public String IVS_OCX_GetTvuWallInfoByID(String strReq)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetTvuWallInfoByID:{0},",
                                          strReq);

                // The request string is forwarded as a single value; any structure inside it is
                // left to the control.
                String retValue = ocx.IVS_OCX_GetTvuWallInfoByID(strReq);

                LogService.DebugFormatted("Leave IVS_OCX_GetTvuWallInfoByID:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        #region 图形绘制

        // 停止绘制

        public int IVS_OCX_StopDrawGraphics(uint ulWindowID, uint ulGraphicGroup)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopDrawGraphics:{0},{1},",
                                            ulWindowID, ulGraphicGroup);

                // Takes a window ID and a graphic group; both are passed unchanged, with no check
                // that the group was ever drawn through IVS_OCX_DrawGraphics.
                int retValue = ocx.IVS_OCX_StopDrawGraphics(ulWindowID, ulGraphicGroup);

                LogService.DebugFormatted("Leave IVS_OCX_StopDrawGraphics:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 对图形进行选择

        public int IVS_OCX_SelectGraphicByGroup(uint ulWindowID, uint ulGraphicGroup)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SelectGraphicByGroup:{0},{1},",
                                          ulWindowID, ulGraphicGroup);

                // Selection is addressed by window and group, while IVS_OCX_SelectCancel below
                // takes only the window ID.
                int retValue = ocx.IVS_OCX_SelectGraphicByGroup(ulWindowID, ulGraphicGroup);

                LogService.DebugFormatted("Leave IVS_OCX_SelectGraphicByGroup:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 取消图形选择

        public int IVS_OCX_SelectCancel(uint ulWindowID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SelectCancel:{0},",
                                          ulWindowID);

                // Only the window ID is sent, so cancelling acts per window rather than per
                // graphic group.
                int retValue = ocx.IVS_OCX_SelectCancel(ulWindowID);

                LogService.DebugFormatted("Leave IVS_OCX_SelectCancel:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 获取图形信息
        public String IVS_OCX_GetGraphicsByGroup(uint ulWindowID, uint ulGraphicGroup)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetGraphicsByGroup:{0},{1},",
                                          ulWindowID, ulGraphicGroup);

                // Returns the control's String for the given window and group; on an exception the
                // String fallback from the catch block is returned instead.
                String retValue = ocx.IVS_OCX_GetGraphicsByGroup(ulWindowID, ulGraphicGroup);

                LogService.DebugFormatted("Leave IVS_OCX_GetGraphicsByGroup:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        // 删除图形
        public int IVS_OCX_DeleteGraphicsByGroup(uint ulWindowID, uint ulGraphicGroup)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteGraphicsByGroup:{0},{1},",
                                          ulWindowID, ulGraphicGroup);

                // Like the other graphics calls, the int from the control is returned without
                // interpretation.
                int retValue = ocx.IVS_OCX_DeleteGraphicsByGroup(ulWindowID, ulGraphicGroup);

                LogService.DebugFormatted("Leave IVS_OCX_DeleteGraphicsByGroup:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 图形关联关系

        public int IVS_OCX_SetRelationShip(uint ulWindowID,
                                           uint ulGraphicGroupA,
                                           uint ulGraphicGroupB,
                                           uint ulRelationShipType)
        {
            try
            {
                // Window 1, groups 2 and 3 and type 0 are logged as "Enter
                // IVS_OCX_SetRelationShip:1,2,3,0,"; the relationship type is not checked against
                // any range here.
                LogService.DebugFormatted("Enter IVS_OCX_SetRelationShip:{0},{1},{2},{3},",
                                          ulWindowID, ulGraphicGroupA, ulGraphicGroupB, ulRelationShipType);

                // Group A and group B are passed in the order given, so swapping them at the call
                // site changes what the control receives.
                int retValue = ocx.IVS_OCX_SetRelationShip(ulWindowID, ulGraphicGroupA, ulGraphicGroupB, ulRelationShipType);

                LogService.DebugFormatted("Leave IVS_OCX_SetRelationShip:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        #endregion

        #region 录像查询
        // 存储检索信息(录像检索-日历查询)
        public int IVS_OCX_SetRecordSearchInfo(String pSearchInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetRecordSearchInfo:{0},",
                                          pSearchInfo);

                // The search info string is handed to the control; this wrapper keeps no copy, so
                // IVS_OCX_GetRecordSearchInfo can only return what the control holds.
                int retValue = ocx.IVS_OCX_SetRecordSearchInfo(pSearchInfo);

                LogService.DebugFormatted("Leave IVS_OCX_SetRecordSearchInfo:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 获取检索信息(录像检索-日历查询)
        public String IVS_OCX_GetRecordSearchInfo()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRecordSearchInfo");

                // Takes no arguments and returns the control's String, logged in full before it is
                // returned.
                String retValue = ocx.IVS_OCX_GetRecordSearchInfo();

                LogService.DebugFormatted("Leave IVS_OCX_GetRecordSearchInfo:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }
        #endregion

        #region 临时场景
        // 设置临时场景
        public int IVS_OCX_SetTempScenario(String pScenarioXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetTempScenario:{0},",
                                          pScenarioXml);

                // Unlike IVS_OCX_SetTVWallTempScenario, this setter has no TV wall in its name,
                // and the two forward to different control members.
                int retValue = ocx.IVS_OCX_SetTempScenario(pScenarioXml);

                LogService.DebugFormatted("Leave IVS_OCX_SetTempScenario:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 获取临时场景
        public String IVS_OCX_GetTempScenario()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetTempScenario");

                // Takes no ID, unlike IVS_OCX_GetTVWallTempScenario, which needs a uint scenario
                // ID.
                String retValue = ocx.IVS_OCX_GetTempScenario();

                LogService.DebugFormatted("Leave IVS_OCX_GetTempScenario:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }
        #endregion

        #region 场景收藏

        // 添加场景收藏
        public String IVS_OCX_AddScenarioFavorite(String pScenarioXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddScenarioFavorite:{0},",
                                          pScenarioXml);

                // Adding returns the control's String, while modifying and deleting below return
                // an int; a caller must not treat this result as a status code.
                String retValue = ocx.IVS_OCX_AddScenarioFavorite(pScenarioXml);

                LogService.DebugFormatted("Leave IVS_OCX_AddScenarioFavorite:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        // 修改场景收藏
        public int IVS_OCX_ModScenarioFavorite(String pScenarioXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModScenarioFavorite:{0},",
                                          pScenarioXml);

                // The whole scenario string is passed; nothing here merges it with an earlier
                // favourite.
                int retValue = ocx.IVS_OCX_ModScenarioFavorite(pScenarioXml);

                LogService.DebugFormatted("Leave IVS_OCX_ModScenarioFavorite:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 删除场景收藏
        public int IVS_OCX_DelScenarioFavorite(String pScenarioID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelScenarioFavorite:{0},",
                                          pScenarioID);

                // The favourite ID is a String here, while the temporary TV wall scenario ID above
                // is a uint.
                int retValue = ocx.IVS_OCX_DelScenarioFavorite(pScenarioID);

                LogService.DebugFormatted("Leave IVS_OCX_DelScenarioFavorite:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 获取场景收藏列表
        public String IVS_OCX_GetScenarioFavoriteList()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetScenarioFavoriteList");

                // Takes no arguments; the list String is logged and returned whole.
                String retValue = ocx.IVS_OCX_GetScenarioFavoriteList();

                LogService.DebugFormatted("Leave IVS_OCX_GetScenarioFavoriteList:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        // 获取场景收藏详细
        public String IVS_OCX_GetScenarioFavorite(String pScenarioID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetScenarioFavorite:{0},",
                                          pScenarioID);

                // Uses the same String ID as IVS_OCX_DelScenarioFavorite to fetch one favourite's
                // details.
                String retValue = ocx.IVS_OCX_GetScenarioFavorite(pScenarioID);

                LogService.DebugFormatted("Leave IVS_OCX_GetScenarioFavorite:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        #endregion

        #region 图形

        // 绘制图形

        public int IVS_OCX_DrawGraphics(uint ulWindowID, String pGraphicsXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DrawGraphics:{0},{1},",
                                          ulWindowID, pGraphicsXml);

                // The window ID and the whole graphics string are logged before the call;
                // IVS_OCX_StopDrawGraphics, IVS_OCX_SelectGraphicByGroup and the other group calls
                // in the earlier graphics region act on what is drawn here.
                int retValue = ocx.IVS_OCX_DrawGraphics(ulWindowID, pGraphicsXml);

                LogService.DebugFormatted("Leave IVS_OCX_DrawGraphics:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 设备容灾

        // 修改主设备名称
        public int IVS_OCX_SetMainDeviceName(String pDevCode, String pNewDevName)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetMainDeviceName:{0},{1},",
                                          pDevCode, pNewDevName);

                // Device code and new name are forwarded unchanged; an empty or null name is not
                // rejected here.
                int retValue = ocx.IVS_OCX_SetMainDeviceName(pDevCode, pNewDevName);
                
                LogService.DebugFormatted("Leave IVS_OCX_SetMainDeviceName:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        // 修改从设备名称
        public int IVS_OCX_SetCameraName(String pCameraCode, String pNewCameraName)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetCameraName:{0},{1},",
                                          pCameraCode, pNewCameraName);

                // Same two-string shape as IVS_OCX_SetMainDeviceName, but keyed by camera code and
                // sent to the control's camera rename member.
                int retValue = ocx.IVS_OCX_SetCameraName(pCameraCode, pNewCameraName);

                LogService.DebugFormatted("Leave IVS_OCX_SetCameraName:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion

        #region 电视墙组轮巡

        // 获取电视墙组轮巡
        public String IVS_OCX_GetTVWallGroupTurnInspect(uint ulTVWallID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetTVWallGroupTurnInspect:{0},",
                                          ulTVWallID);

                // The wall ID goes in as a uint and the control's String comes back, logged in
                // full.
                String retValue = ocx.IVS_OCX_GetTVWallGroupTurnInspect(ulTVWallID);

                LogService.DebugFormatted("Leave IVS_OCX_GetTVWallGroupTurnInspect:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        // 添加电视墙组轮巡
        public String IVS_OCX_AddTVWallGroupTurnInspect(String pTVWall)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddTVWallGroupTurnInspect:{0},",
                                          pTVWall);

                // Adding returns the control's String, while IVS_OCX_ModifyTVWallGroupTurnInspect
                // below returns an int for the same kind of input string.
                String retValue = ocx.IVS_OCX_AddTVWallGroupTurnInspect(pTVWall);

                LogService.DebugFormatted("Leave IVS_OCX_AddTVWallGroupTurnInspect:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        // 修改电视墙组轮巡
        public int IVS_OCX_ModifyTVWallGroupTurnInspect(String pTVWall)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyTVWallGroupTurnInspect:{0},",
                                          pTVWall);

                // The whole input string is sent; the int result is returned unchanged, or the int
                // fallback from the catch block if anything in the try throws.
                int retValue = ocx.IVS_OCX_ModifyTVWallGroupTurnInspect(pTVWall);

                LogService.DebugFormatted("Leave IVS_OCX_ModifyTVWallGroupTurnInspect:{0}",
                                          retValue);

                LeaveOcxMethod(this);
                return retValue;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion
        #endregion


    }
}
