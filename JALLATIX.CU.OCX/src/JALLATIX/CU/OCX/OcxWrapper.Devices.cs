/*
 * Exposes device, layout, record-plan, cluster, alarm and string-encoding operations of an
 * embedded control as public methods of the partial OcxWrapper class. Each method forwards its
 * arguments unchanged to one method on the ocx member, usually of the same name. Every method
 * follows one pattern: write an Enter debug line, make the single control call, write a Leave
 * debug line, call LeaveOcxMethod(this), and return the control's value as is. If anything inside
 * the try throws, the exception goes to LogService.Error, LeaveOcxMethod(this) still runs, and the
 * method returns the type's default: null for strings, 0 for ints. Both ocx and LeaveOcxMethod are
 * declared elsewhere in the partial class. A null ocx member would throw NullReferenceException
 * inside the try and so also end in the default result.
 */
using System;
using AxIVS_OCXPlayer;
using System.Windows.Forms;
using IVS_OCXPlayer;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper
    {
      #region 设备管理

      /******************************************************************************
          function             : IVS_OCX_GetCameraSwitchInfo 
          description    : 查询三元组切换信息
         
          input             : pCameraSwitchID  
          Output          : none
          return          : 三元组切换信息
    ******************************************************************************/
      public String IVS_OCX_GetCameraSwitchInfo(String pCameraSwitchID)
      {
          // The try covers the logging calls as well as the control call. If the Enter log line
          // throws, the control is never reached and the method still returns null through the
          // catch.
          try
          {
              // The ID is logged before the call, so the log shows which switch ID was asked for
              // even when the control throws. In that case no Leave line follows, so an Enter line
              // with no matching Leave line points to a failed call.
              JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetCameraSwitchInfo:{0},", pCameraSwitchID);
              string ret = ocx.IVS_OCX_GetCameraSwitchInfo(pCameraSwitchID);
              JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetCameraSwitchInfo:{0}",ret );
              // LeaveOcxMethod(this) runs after the result is logged and just before the return.
              // The catch block calls it too, so it is reached at the end of both the normal and
              // the failed path of every method in this class.
              LeaveOcxMethod(this);
              return ret;
          }
          catch (Exception ex)
          {
              // Only the exception object is logged here, not the arguments. The matching Enter
              // debug line is where the failing input can be found.
              JALLATIX.EIVS.CoreService.LogService.Error(ex);
              LeaveOcxMethod(this);
              // default(String) is null, so callers should treat null as a failed query. Any
              // string the control returns, including an empty one, is passed back unparsed.
              return default(String);
          }

      }
     /******************************************************************************
        function       : IVS_OCX_SignOutOnlineUser
        description    : 退单个在线用户，无权限依赖
       
        input          : pDomainCode   
                          ulUserOnlineID
        Output         : none
        return         : 错误码
 ******************************************************************************/
      public int IVS_OCX_SignOutOnlineUser(String pDomainCode, UInt32 ulUserOnlineID)
      {
          try
          {
              // The domain code and the unsigned 32-bit online ID are logged and then forwarded as
              // given. The wrapper does not check either value and does not look up the user.
              JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SignOutOnlineUser:{0},{1},", pDomainCode, ulUserOnlineID);
              int ret = ocx.IVS_OCX_SignOutOnlineUser(pDomainCode, ulUserOnlineID);
              JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SignOutOnlineUser:{0}",ret );
              LeaveOcxMethod(this);
              // The int is the control's result code, returned unchanged. This layer does not turn
              // a nonzero code into an exception or a bool.
              return ret;
          }
          catch (Exception ex)
          {
              JALLATIX.EIVS.CoreService.LogService.Error(ex);
              LeaveOcxMethod(this);
              // On an exception the method returns 0, which the control can also return itself. A
              // 0 alone therefore does not show whether the sign-out reached the control; the
              // Error log entry tells the two cases apart.
              return default(int);
          }

      }
        #endregion
      #region  视频窗口控制



     #region 客户端本地透明配置

        /******************************************************************************
         function             : IVS_OCX_SetCustomWndLayout 
         description    : 设置自定义布局配置
        
         input             : ulLayoutID   
                           pLayoutXml   
         Output          : none
         return          : 错误码
   ******************************************************************************/
        public int IVS_OCX_SetCustomWndLayout(UInt32 ulLayoutID, String pLayoutXml)
        {
            try
            {
                // The whole layout XML is written to the debug log on entry, so log size grows
                // with the layout. The XML is not parsed or validated here and reaches the control
                // as the same string.
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetCustomWndLayout:{0},{1},", ulLayoutID, pLayoutXml);
                // ulLayoutID and pLayoutXml go to the control in that order with no conversion.
                // IVS_OCX_GetCustomWndLayout below takes a UInt32 layout ID of the same type.
                int ret = ocx.IVS_OCX_SetCustomWndLayout(ulLayoutID, pLayoutXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetCustomWndLayout:{0}",ret );
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // An exception from the control call or from either log line ends here with 0.
                return default(int);
            }
        }


        /******************************************************************************
         function       : IVS_OCX_GetCustomWndLayout
         description    : 得到自定义布局配置
        
         input          : ulLayoutID   
         Output         : none
         return         : 布局xml

   ******************************************************************************/
        public String IVS_OCX_GetCustomWndLayout(UInt32 ulLayoutID)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetCustomWndLayout:{0},", ulLayoutID);
                // The returned XML is logged in full on the next line before being handed back, so
                // the debug log keeps a copy of every layout that is read.
                string ret = ocx.IVS_OCX_GetCustomWndLayout(ulLayoutID);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetCustomWndLayout:{0}",ret );
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // null here means an exception was caught. An empty string or an error document
                // from the control would be returned as is instead.
                return default(String);
            }
        }
     #endregion
    #endregion

        #region c录像控制
     #region 查询录像信息
        /******************************************************************************
         function       : IVS_OCX_GetRecordList
         description    : 时间区间内按路设备或一键调看的条件查询录像信息
        
         input          : pCameraCode   
                          lRecordMethod  
                          pStartTime    
                          pEndTime      
                          nvrCode
                          lFromIndex    
                          lToIndex      
         Output         : none
         return         : 录像信息
   ******************************************************************************/
        public String IVS_OCX_GetRecordList(String pCameraCode, String nvrCode,
                                         UInt32 lRecordMethod, String pStartTime, String pEndTime,
                                         UInt32 lFromIndex, UInt32 lToIndex)
        {
            try
            {
                // The format string lists the values in this method's parameter order, with
                // nvrCode second. That matches the positional order of the control call below, not
                // the order of the header's input list.
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted(
                    "Enter IVS_OCX_GetRecordList:{0},{1},{2},{3},{4},{5},{6}", pCameraCode,
                    nvrCode, lRecordMethod, pStartTime, pEndTime, lFromIndex, lToIndex);
                // Arguments are positional, so callers must follow this signature: camera code,
                // NVR code, record method, start time, end time, then the from and to indexes. The
                // times are strings that are not parsed or range-checked here, and lFromIndex is
                // not compared with lToIndex.
                string ret = ocx.IVS_OCX_GetRecordList(pCameraCode, nvrCode, lRecordMethod, pStartTime, pEndTime, lFromIndex, lToIndex);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetRecordList:{0}",
                                                              ret);
                LeaveOcxMethod(this);
                // The record list comes back as the control's string, unparsed. The two indexes
                // pass through without any handling at this layer.
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(String);
            }  
        }


     #endregion

        #region  GPU硬解

        /******************************************************************************
              function             : IVS_OCX_GetGPUDecodeAbility 
              description    : 查询GPU硬解能力
              input             : 无  
              Output          : none
              return          : GPU硬解能力
        ******************************************************************************/
            public int IVS_OCX_GetGPUDecodeAbility()
            {
                try
                {
                    // The method takes no arguments, so the Enter line carries only the method
                    // name.
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetGPUDecodeAbility");
                    int ret = ocx.IVS_OCX_GetGPUDecodeAbility();
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetGPUDecodeAbility:{0}", ret);
                    LeaveOcxMethod(this);
                    // The ability value is the control's int, returned without mapping.
                    return ret;
                }
                catch (Exception ex)
                {
                    JALLATIX.EIVS.CoreService.LogService.Error(ex);
                    LeaveOcxMethod(this);
                    // On an exception this returns 0, a value the control could also report as an
                    // ability. A caller reading 0 cannot tell from the value alone whether the
                    // query failed.
                    return default(int);
                }
            }
     #endregion
        #endregion

        #region 4_2. 设备树管理
        #region 设备管理(暂直接用IVS_OCX_Login中返回的设备结构树)


        /// <summary>
        /// Forwards a unified-query string to the control's NVR list call and returns the resulting
        /// string. It uses the same Enter/Leave logging and null-on-exception handling as the rest
        /// of the class.
        /// </summary>
        public string IVS_OCX_GetNVRList(String pUnifiedQuery)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetNVRList:{0},", pUnifiedQuery);
                // pUnifiedQuery reaches the control unchanged, null included. It is not built or
                // checked here.
                string ret = ocx.IVS_OCX_GetNVRList(pUnifiedQuery);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetNVRList:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // null signals a caught exception. An empty list from the control would come back
                // as whatever string the control produced.
                return default(String);
            }
        }

        #endregion

        #region  计算资源
        /******************************************************************************************
        function       : IVS_OCX_QueryNvrIO
        description    : 查询NVR输入输出区信息
        input          : pDomainCode
                         pNVRCode  
        Output         : 无
        return         : 区列表
       ******************************************************************************************/
        public String IVS_OCX_QueryNvrIO(String pDomainCode, String pNVRCode)
        {
            try
            {
                // Both codes are logged in the order passed, domain code first, which is also the
                // order the control receives them.
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_QueryNvrIO:{0},{1},", pDomainCode, pNVRCode);
                // The input/output area information is returned as one string. Any structure it
                // has is read by the caller, not by this wrapper.
                string ret = ocx.IVS_OCX_QueryNvrIO(pDomainCode, pNVRCode);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_QueryNvrIO:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // Returns null on exception, so callers must check for null before parsing the
                // area list.
                return default(String);
            }
        }
        /******************************************************************************************
        function       : IVS_OCX_SetNvrIO
        description    : 配置NVR输入输出区
        input          : domainCode
                         content  
        Output         : 无
        return         : 错误码
       ******************************************************************************************/
        public int IVS_OCX_SetNvrIO(string domainCode, string content)
        {
            try
            {
                // content is logged in full before it is sent, so everything it carries also ends
                // up in the debug log.
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetNvrIO:{0},{1},", domainCode, content);
                // domainCode and content are forwarded unchanged. The int result is the control's
                // code, and 0 is also what the catch returns.
                int ret = ocx.IVS_OCX_SetNvrIO(domainCode, content);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetNvrIO:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(int);
            }
        }
         #endregion
        #region 集群管理
         /******************************************************************************************
        function       : IVS_OCX_QueryClusterCgList
        description    : 查询集群列表
        input          : pQueryXml
                                                               
        Output         : 无       
        return         : 集群列表
       ******************************************************************************************/
        public String IVS_OCX_QueryClusterCgList(String pQueryXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_QueryClusterCgList:{0},", pQueryXml);
                // The query XML is handed to the control as given, and the cluster list comes back
                // as a single string.
                string ret = ocx.IVS_OCX_QueryClusterCgList(pQueryXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_QueryClusterCgList:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // A caught exception yields null rather than an empty list, so null and empty are
                // separate cases for callers.
                return default(String);
            }
        }

        #endregion
        #region 设备组管理
        /// <summary>
        /// This public modifier applies to IVS_OCX_GetDeviceGroup below. #region lines and comments
        /// are not tokens, so the compiler joins the keyword with the String return type that
        /// follows the header comment.
        /// </summary>
        public
        #region 查询设备组
        /******************************************************************************************
        function       : IVS_OCX_GetDeviceGroup
        description    : 查询设备组
        input          : pReqXml
                                                               
        Output         : 无       
        return         : 设备组
       ******************************************************************************************/
        String IVS_OCX_GetDeviceGroup(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetDeviceGroup:{0},", pReqXml);
                // The request XML alone decides which groups are returned, because the wrapper
                // adds no filtering or paging of its own.
                string ret = ocx.IVS_OCX_GetDeviceGroup(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetDeviceGroup:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // Returns null on exception, like the other string-returning queries.
                return default(String);
            }
        }
        /******************************************************************************************
        function       : IVS_OCX_GetDeviceGroupByDomain
        description    : 查询 domain下的设备组
        input          : pReqXml
                                                               
        Output         : 无       
        return         : 设备组
       ******************************************************************************************/
        public String IVS_OCX_GetDeviceGroupByDomain(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetDeviceGroupByDomain:{0},", pReqXml);
                // String and string are the same System.String type; this method uses the
                // capitalised form for its local. The result is returned unchanged.
                String ret = ocx.IVS_OCX_GetDeviceGroupByDomain(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetDeviceGroupByDomain:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(String);
            }
        }
        #endregion
        #region 根据权限查询设备组数量
        /******************************************************************************************
        function       : IVS_OCX_GetDeviceGroupNumByDomain
        description    : 根据权限查询设备组数量
        input          : pReqXml
                                                               
        Output         : 无       
        return         : 设备组数量
       ******************************************************************************************/
        public String IVS_OCX_GetDeviceGroupNumByDomain(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetDeviceGroupNumByDomain:{0},", pReqXml);
                // The count arrives as a string, not an int, and is returned without conversion.
                // Callers parse it themselves and must check for the null returned on failure
                // before parsing.
                string ret = ocx.IVS_OCX_GetDeviceGroupNumByDomain(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetDeviceGroupNumByDomain:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(String);
            }
        }
        #endregion       
       #endregion
        #region 设备管理
        /// <summary>
        /// As with the group query above, this public modifier belongs to IVS_OCX_GetDeviceInfo,
        /// which is declared after the region line and header comment.
        /// </summary>
        public
        #region 查询设备信息
        /******************************************************************************************
        function       : IVS_OCX_GetDeviceInfo
        description    : 查询设备信息
        input          : pReqXml
                                                               
        Output         : 无       
        return         : 设备信息
       ******************************************************************************************/

        String IVS_OCX_GetDeviceInfo(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetDeviceInfo:{0},", pReqXml);
                // The device information is returned as the control's string. Both the request and
                // the reply appear in the debug log.
                string ret = ocx.IVS_OCX_GetDeviceInfo(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetDeviceInfo:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // null means an exception was caught somewhere between the Enter log line and the
                // return.
                return default(String);
            }
        }
         #endregion
        #region 删除设备
        /******************************************************************************************
        function       : IVS_OCX_DeleteDevice
        description    : 删除设备
        input          : pReqXml
                                                               
        Output         : 无       
        return         : 
       ******************************************************************************************/
        public String IVS_OCX_DeleteDevice(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_DeleteDevice:{0},", pReqXml);
                // The request and the control's reply are both strings. The reply is returned
                // without any success check, so callers read the outcome from its content.
                string ret = ocx.IVS_OCX_DeleteDevice(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_DeleteDevice:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // null on exception does not show whether the delete reached the control. A throw
                // in the Enter log line means it did not; a throw after the call means it did.
                return default(String);
            }
        }
        /******************************************************************************************
        function       : IVS_OCX_DeleteDeviceCompletely
        description    : 彻底删除设备，包括视频源，但是如果是本域设备的话不需要彻底删除
        input           pReqXml
                                                               
        Output         : 无       
        return         : 
       ******************************************************************************************/
        public String IVS_OCX_DeleteDeviceCompletely(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_DeleteDeviceCompletely:{0},", pReqXml);
                // Takes the same kind of request string as IVS_OCX_DeleteDevice but calls a
                // different control method. The wrapper makes no domain check of its own before
                // forwarding.
                string ret = ocx.IVS_OCX_DeleteDeviceCompletely(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_DeleteDeviceCompletely:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // Returns null on exception, as the plain delete does.
                return default(String);
            }
        }
        /******************************************************************************************
        function       : IVS_OCX_RollBackDevice
        description    : 回滚已经删除的设备
        input           pReqXml
                                                               
        Output         : 无       
        return         : 
       ******************************************************************************************/
        public String IVS_OCX_RollBackDevice(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_RollBackDevice:{0},", pReqXml);
                // No record of earlier delete calls is kept in this class. The request XML is the
                // only input passed to the control.
                string ret = ocx.IVS_OCX_RollBackDevice(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_RollBackDevice:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // A caught exception returns null, so a rollback result that is null must be
                // treated as unknown.
                return default(String);
            }
        }
         /******************************************************************************
         function       : IVS_OCX_ShadowDevSyncNotify 
         description    : 业务服务端通知设备服务同步影子设备
        
         input             : pReqXml   
         Output         : none
         return          : 错误码
   ******************************************************************************/
        public int IVS_OCX_ShadowDevSyncNotify(string pReqXml)
        {
            try
            {
                // The Enter and Leave lines here omit the IVS_OCX_ prefix used elsewhere, so a log
                // search for the full method name will not find them.
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter ShadowDevSyncNotify:{0},", pReqXml);
                // The notification request goes to the control unchanged. The int result is its
                // code.
                int ret = ocx.IVS_OCX_ShadowDevSyncNotify(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave ShadowDevSyncNotify:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(int);
            }  
        }
         #endregion
        #endregion
         #endregion
        #region c录像控制
         #region 录像任务添加
        /******************************************************************************
           function       : IVS_OCX_AddRecordPlan 
           description    : 添加录像计划
          
           input             : pRecordPlan   
           Output         : none
           return          : 录像计划返回信息
       ******************************************************************************/
        public String IVS_OCX_AddRecordPlan(String pRecordPlan)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_AddRecordPlan:{0},", pRecordPlan);
                // The plan is a single string, and the reply is a string too, not an int code. The
                // reply is returned without inspection.
                string ret = ocx.IVS_OCX_AddRecordPlan(pRecordPlan);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_AddRecordPlan:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // null on exception means no plan reply is available to the caller.
                return default(String);
            }  
        }
        #endregion
       #endregion

        #region 设备树管理

        #region 设备管理 (暂直接复用IVS_OCX_Login得到的设备树)

     #region 设备组
       /******************************************************************************************
        function       : IVS_OCX_ModifyDeviceGroupName
        description    : 修改设备组名称
        input          : pReqXml
                                                               
        Output         : 无       
        return         : 错误码
       ******************************************************************************************/
        public int IVS_OCX_ModifyDeviceGroupName(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_ModifyDeviceGroupName:{0},", pReqXml);
                // The rename request is forwarded whole. The int result is the control's code, and
                // 0 is also what the catch returns.
                int ret = ocx.IVS_OCX_ModifyDeviceGroupName(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_ModifyDeviceGroupName:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(int);
            }  
        }
       /******************************************************************************************
        function       : IVS_OCX_MoveDeviceGroup
        description    : 拖移设备组
        input          : pReqXml
                                                               
        Output         : 无       
        return         : 错误码
       ******************************************************************************************/
        public int IVS_OCX_MoveDeviceGroup(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_MoveDeviceGroup:{0},", pReqXml);
                // The move request string is the only input. Source and target groups are not
                // separate parameters at this layer.
                int ret = ocx.IVS_OCX_MoveDeviceGroup(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_MoveDeviceGroup:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(int);
            }  
        }
       /******************************************************************************************
        function       : IVS_OCX_AddDeviceGroup
        description    : 创建设备组
        input          : pReqXml
                                                               
        Output         : 无       
        return         : 错误码 ，设备组ID
       ******************************************************************************************/
        public String IVS_OCX_AddDeviceGroup(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_AddDeviceGroup:{0},", pReqXml);
                // Unlike the other group edits in this region, which return an int, this one
                // returns the control's string. On exception it is null, so the caller has no new
                // group ID.
                string ret = ocx.IVS_OCX_AddDeviceGroup(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_AddDeviceGroup:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(String);
            }  
        }
       /******************************************************************************************
        function       : IVS_OCX_DeleteDeviceGroup
        description    : 删除指定设备组
        input          : pReqXml
                                                               
        Output         : 无       
        return         : 错误码
       ******************************************************************************************/
        public int IVS_OCX_DeleteDeviceGroup(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_DeleteDeviceGroup:{0},", pReqXml);
                // The delete request is forwarded unchanged, and the control's int code is
                // returned.
                int ret = ocx.IVS_OCX_DeleteDeviceGroup(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_DeleteDeviceGroup:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(int);
            }  
        }
        /******************************************************************************************
        function       : IVS_OCX_DeleteDeviceFromGroup
        description    : 将设备从组移除到remove组中
        input          : pReqXml
                                                               
        Output         : 无       
        return         : 错误码
       ******************************************************************************************/
        public int IVS_OCX_DeleteDeviceFromGroup(String pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_DeleteDeviceFromGroup:{0},", pReqXml);
                // The removal request is forwarded as is, and the int result is the control's
                // code.
                int ret = ocx.IVS_OCX_DeleteDeviceFromGroup(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_DeleteDeviceFromGroup:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // 0 on exception, the same value the control may return, so the Error log entry is
                // the only sign that the call failed.
                return default(int);
            }  
        }
     #endregion
    #endregion
    #region 事件管理

      #region 查询报警级别
        /******************************************************************************************
        function       : IVS_OCX_GetAlarmLevelList
        description    : 查询报警级别
            说明：报警级别目前 支持7级，1~7，1最高7最低。具体如下：1：严重事故 2：重要事故 3：普通事故 4-轻微事故 5-忽略事故 6-误警 7-未知
       ******************************************************************************************/
        public String IVS_OCX_GetAlarmLevelList()
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetAlarmLevelList");
                // Takes no input. The level list is whatever string the control returns, passed
                // through without parsing, so the level numbering is not enforced here.
                string ret = ocx.IVS_OCX_GetAlarmLevelList();
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetAlarmLevelList:{0}",ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(String);
            }  
        }
      #endregion
      #region 报警分类

        #endregion        
    #endregion
        #region 用户管理

        #region 查询用户列表
        #endregion
        #endregion
       #endregion
        #region  设备配置

        #region IPC配置
           /******************************************************************************
            function       : IVS_OCX_SetDeviceConfig
            description    : 设置设备配置
           
            input          : iConfigType
                             pDevCode
                             pReqXml
            Output         : none
            return         : 错误码
         ******************************************************************************/
            public int IVS_OCX_SetDeviceConfig(int iConfigType, String pDevCode, String pReqXml)
            {
                try
                {
                    // Unlike most methods here, the Enter line writes no arguments, so the config
                    // type, device code and request XML do not appear in the log. Only the result
                    // code is logged on Leave.
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetDeviceConfig:");
                    // iConfigType is a signed int forwarded with no range check. Its meaning and
                    // valid values are set by the control.
                    int ret = ocx.IVS_OCX_SetDeviceConfig(iConfigType, pDevCode, pReqXml);
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetDeviceConfig:{0}", ret);
                    LeaveOcxMethod(this);
                    return ret;
                }
                catch (Exception ex)
                {
                    JALLATIX.EIVS.CoreService.LogService.Error(ex);
                    LeaveOcxMethod(this);
                    return default(int);
                }  
            }           
        #endregion
   
        #region 网关设备配置

            /******************************************************************************
              function             : IVS_OCX_SetDeviceGatewayConfig 
              description    : 设置设备网关配置
           
              input             : pReqXml   
                                 
              Output          : none
              return          : 错误码
        ******************************************************************************/
            public int IVS_OCX_SetDeviceGatewayConfig(string pReqXml)
            {
                try
                {
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetDeviceGatewayConfig:{0},", pReqXml);
                    // The control method called is IVS_OCX_ModDevCg, while both log lines use this
                    // wrapper's name. Search for ModDevCg when tracing the control side.
                    int ret = ocx.IVS_OCX_ModDevCg(pReqXml);
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetDeviceGatewayConfig:{0}", ret);
                    LeaveOcxMethod(this);
                    return ret;
                }
                catch (Exception ex)
                {
                    JALLATIX.EIVS.CoreService.LogService.Error(ex);
                    LeaveOcxMethod(this);
                    return default(int);
                }  
           
            }

        #endregion

        #region 域网关通道配置
        /******************************************************************************
              function             : IVS_OCX_ChannelSync 
              description    : 同步镜头配置接口
              input             : pReqXml  
              Output          : none
              return          : 同步后的镜头列表
        ******************************************************************************/
            public String IVS_OCX_ChannelSync(string pReqXml)
            {
                try
                {
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_ChannelSync:{0},", pReqXml);
                    // Calls the control's IVS_OCX_SyncDvrVideoChannel. The log lines use the
                    // ChannelSync name instead.
                    string ret = ocx.IVS_OCX_SyncDvrVideoChannel(pReqXml);
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_ChannelSync:{0}", ret );
                    LeaveOcxMethod(this);
                    return ret;
                }
                catch (Exception ex)
                {
                    JALLATIX.EIVS.CoreService.LogService.Error(ex);
                    LeaveOcxMethod(this);
                    // null on exception rather than an empty lens list.
                    return default(String);
                }  
            }   
        #endregion

        #region 镜头通道配置

     /******************************************************************************
          function             : IVS_OCX_SetDvrChannelEnable 
          description    : 开关DVR镜头
         
          input             : pReqXml   
                             
          Output          : none
          return          : 操作结果
    ******************************************************************************/
        public int IVS_OCX_SetDvrChannelEnable(string pReqXml)
        {
            try
            {
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetDvrChannelEnable:{0},", pReqXml);
                // The enable request is forwarded unchanged. The int outcome is returned, and the
                // catch returns 0.
                int ret = ocx.IVS_OCX_SetDvrChannelEnable(pReqXml);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetDvrChannelEnable:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(int);
            }  
        }
        #endregion

        #region 查询设备配置接口
        /******************************************************************************
          function             : IVS_OCX_GetDeviceConfig 
          description    : 获取设备参数
         
          input             : iConfigType  
                              pReqXml   
                              nvrCode   

          Output          : none
          return          : 设备参数
    ******************************************************************************/
            public String IVS_OCX_GetDeviceConfig(int iConfigType, String pReqXml, string nvrCode)
            {
                try
                {
                    // Every argument is logged by name on entry. The Leave line below omits the
                    // result, so returned configuration never reaches the debug log.
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted(
                        "Enter IVS_OCX_GetDeviceConfig iConfigType:{0}, pReqXml:{1},nvrCode:{2}",
                        iConfigType, pReqXml, nvrCode);
                    // The argument order differs from IVS_OCX_SetDeviceConfig: here the request
                    // XML is second and nvrCode third, and there is no separate device code.
                    string ret = ocx.IVS_OCX_GetDeviceConfig(iConfigType, pReqXml, nvrCode);
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetDeviceConfig");
                    LeaveOcxMethod(this);
                    return ret;
                }
                catch (Exception ex)
                {
                    JALLATIX.EIVS.CoreService.LogService.Error(ex);
                    LeaveOcxMethod(this);
                    return default(String);
                } 
            }
        #endregion

        #region 网关设备配置
        /******************************************************************
          function             : IVS_OCX_GetGatewayConfig 
          description    : 获取设备网关配置
         
          input             : pDevCode   
                             
          Output          : none
          return          : 网关配置xml描述
    ******************************************************************************/
            public String IVS_OCX_GetGatewayConfig(string pDevCode)
            {
                try
                {
                    // The log lines say GetDeviceGatewayConfig, while the method is
                    // IVS_OCX_GetGatewayConfig.
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetDeviceGatewayConfig:{0},", pDevCode);
                    // The control call is IVS_OCX_QueryDevCg, which matches in naming the
                    // IVS_OCX_ModDevCg call used by IVS_OCX_SetDeviceGatewayConfig.
                    string ret = ocx.IVS_OCX_QueryDevCg(pDevCode);
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetDeviceGatewayConfig:{0}", ret);
                    LeaveOcxMethod(this);
                    return ret;
                }
                catch (Exception ex)
                {
                    JALLATIX.EIVS.CoreService.LogService.Error(ex);
                    LeaveOcxMethod(this);
                    return default(String);
                }  
            }
        #endregion
        #endregion
       #region 集群管理
        #region 查询设备组对应的集群
          /******************************************************************************************
            function       : IVS_OCX_QueryClusterCgListByDev
            description    : 在一个集群无法支持某个设备时，查询其它集群
            input          : pQueryXml
                                                               
            Output         : 无       
            return         : 设备组对应的集群列表
           ******************************************************************************************/
            public String IVS_OCX_QueryClusterCgListByDev(String pQueryXml)
            {
                try
                {
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_QueryClusterCgListByDev:{0},", pQueryXml);
                    // The control method is spelled IVS_OCX_GueryClusterCgListByDev. This wrapper
                    // uses the Query spelling in its own name and logs, so both spellings must be
                    // searched when tracing.
                    string ret = ocx.IVS_OCX_GueryClusterCgListByDev(pQueryXml);
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_QueryClusterCgListByDev:{0}", ret);
                    LeaveOcxMethod(this);
                    return ret;
                }
                catch (Exception ex)
                {
                    JALLATIX.EIVS.CoreService.LogService.Error(ex);
                    LeaveOcxMethod(this);
                    return default(String);
                }  
            }
        #endregion
       #endregion
        #region 读取设备报警配置
         
          /******************************************************************************************
            function       : IVS_OCX_GetAlarmTypeList
            description    : 查询设备报警列表 逻辑处理
            input          : pReqXml
                                                               
            Output         : 无       
            return         : 设备报警列表
           ******************************************************************************************/
            public String IVS_OCX_GetAlarmTypeList(String pReqXml)
            {
                try
                {
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetAlarmTypeList:{0},", pReqXml);
                    // The request XML is forwarded and the alarm type list comes back as a string,
                    // unparsed.
                    string ret = ocx.IVS_OCX_GetAlarmTypeList(pReqXml);
                    JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetAlarmTypeList:{0}", ret);
                    LeaveOcxMethod(this);
                    return ret;
                }
                catch (Exception ex)
                {
                    JALLATIX.EIVS.CoreService.LogService.Error(ex);
                    LeaveOcxMethod(this);
                    return default(String);
                }  
            }
        #endregion

        #region 工具

         /******************************************************************************
        function         : IVS_OCX_Sha256HexEncode
        description      : 信息摘要
        input            : pszPlain 
        Output           : none
        return           : 摘要后的信息
        ******************************************************************************/
        public String IVS_OCX_Sha256HexEncode(String pszPlain)
        {
            try
            {
                // Neither the Enter nor the Leave line includes the plain text or the digest,
                // unlike most methods here, so the input does not reach the debug log.
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_Sha256HexEncode");
                // The string goes to the control unchanged. Turning the text into bytes and
                // producing the hex form are done by the control, not by this wrapper.
                string ret = ocx.IVS_OCX_Sha256HexEncode(pszPlain);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_Sha256HexEncode");
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // Returns null on exception, so callers comparing digests must check for null
                // before comparing.
                return default(String);
            }  
        }
                
      /******************************************************************************
        function         : IVS_OCX_Aes256CbcEncode
        description      : AES加密
        input            : pszPlain 明文密码
        Output           : none
        return         :  加密字符串
                          错误码
        ******************************************************************************/
        public String IVS_OCX_Aes256CbcEncode(String pszPlain)
        {
            try
            {
                // As with the digest method, the plain text and the result are kept out of both
                // debug lines.
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_Aes256CbcEncode");
                // Only the plain text is passed; no key is supplied from this layer.
                // IVS_OCX_Aes256CbcEncodeEx below is the variant that passes one.
                string ret = ocx.IVS_OCX_Aes256CbcEncode(pszPlain);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_Aes256CbcEncode");
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // The control's string is returned without checking whether it holds cipher text
                // or an error code. null is returned only for a caught exception.
                return default(String);
            }  
        }

        /******************************************************************************
        function         : IVS_OCX_Aes256CbcEncodeEx
        input            : pszPlain 明文密码
                           kmckey   密钥
        Output           : none
        return         :  加密字符串
                          错误码
        ******************************************************************************/
        public String IVS_OCX_Aes256CbcEncodeEx(String pszPlain, String kmckey)
        {
            try
            {
                // The key argument is not logged, and neither are the plain text and the result.
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_Aes256CbcEncodeEx");
                // pszPlain and kmckey are passed in that order. Swapping them would still compile
                // because both are strings.
                string ret = ocx.IVS_OCX_Aes256CbcEncodeEx(pszPlain, kmckey);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_Aes256CbcEncodeEx");
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return default(String);
            }  
        }

     /******************************************************************************
        function         : IVS_OCX_Aes256CbcDecode
        description      : AES解密
        input            : pszCipher 待解密的密文
        Output           : none
        return         :  解密字符串
        ******************************************************************************/
        public String IVS_OCX_Aes256CbcDecode(String pszCipher)
        {
            try
            {
                // The cipher text and the decoded result are both kept out of the debug lines.
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_Aes256CbcDecode");
                // Decoding takes only the cipher text, with no key argument, and returns the
                // control's string as is.
                string ret = ocx.IVS_OCX_Aes256CbcDecode(pszCipher);
                JALLATIX.EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_Aes256CbcDecode");
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                // Returns null on exception. A decoded empty string is returned as is, so null and
                // empty mean different things to the caller.
                return default(String);
            }  
        }
        #endregion

    }
}
