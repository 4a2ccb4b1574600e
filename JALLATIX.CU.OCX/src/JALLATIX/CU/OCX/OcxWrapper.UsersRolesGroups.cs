/*
 * Forwards each public method to the same-named or closely named method on the `ocx` object,
 * passing arguments through unchanged and handing back its result. Every method follows one
 * sequence: a debug line on entry, the ocx call, a debug line with the result, then
 * `LeaveOcxMethod(this)` before returning. If anything inside the try block throws, the exception
 * is written with `LogService.Error`, `LeaveOcxMethod(this)` still runs, and the caller receives
 * the return type's default: null for string results and 0 for int or uint results. Exceptions
 * raised in the try block therefore never reach callers, who learn of a failure only through the
 * returned value.
 */
using AxIVS_OCXPlayer;
using System;
using System.Windows.Forms.Integration;
using JALLATIX.EIVS.CoreService;
namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper 
    {
        /// <summary>
        /// Forwards to `ocx.IVS_OCX_DeleteBatchRecordPlan`, not to a method with this wrapper's
        /// name, and both debug lines carry the inner name. Log searches for these calls must
        /// therefore use `DeleteBatchRecordPlan`, not `DeleteRecordPlanEx`.
        /// </summary>
        public string IVS_OCX_DeleteRecordPlanEx(string pDelRecPlanXML)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteBatchRecordPlan:{0},", pDelRecPlanXML);
                // The XML string goes through untouched. Any parsing or checking happens inside
                // the ocx call, and whatever string it returns, including null or empty, is passed
                // back as is.
                string rslt = ocx.IVS_OCX_DeleteBatchRecordPlan(pDelRecPlanXML);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteBatchRecordPlan:{0}", rslt);
                // This exit call sits after the leave log and just before the return. The catch
                // block repeats it, so the exit step is reached whether or not the ocx call
                // throws.
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                // The catch takes every Exception type, including one thrown by the leave log
                // after a successful ocx call. In that case the result already obtained is
                // discarded and null is returned instead.
                LogService.Error(exc);
                LeaveOcxMethod(this);
                // `default(string)` is null, so code reading this result must handle null as well
                // as whatever strings the ocx call itself can return.
                return default(string);
            }           
        }

        
        /// <summary>
        /// Both the request string and the full returned string go to the debug log, so a large
        /// response produces an equally long log line.
        /// </summary>
        public string IVS_OCX_GetRecordPlan(string pRecordPlanListReq)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRecordPlan:{0},", pRecordPlanListReq);
                string rslt = ocx.IVS_OCX_GetRecordPlan(pRecordPlanListReq);
                LogService.DebugFormatted("Leave IVS_OCX_GetRecordPlan:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }          
        }

        
        /// <summary>
        /// Unlike most wrappers here, the entry log line carries only the method name and not
        /// `pReqDev`. The device request never appears in the debug log; only the returned string
        /// does.
        /// </summary>
        public string IVS_OCX_AddDevice(string pReqDev)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddDevice");
                // An exception from this call skips the leave log. A log that shows an "Enter"
                // line with no matching "Leave" line marks a failed call, and its details sit in
                // the error entry written by the catch block.
                string rslt = ocx.IVS_OCX_AddDevice(pReqDev);
                LogService.DebugFormatted("Leave IVS_OCX_AddDevice:{0},", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
            
        }

        
        /// <summary>
        /// The numeric `ulDeviceType` and the query XML are logged and forwarded in the same order
        /// the ocx method takes them. On an exception the caller gets null.
        /// </summary>
        public string IVS_OCX_QueryDeviceList(uint ulDeviceType, string pQueryXml)
        {
            try
            {
                // With the format "{0},{1},", a device type of 2 and a query of "<q/>" produce the
                // line "Enter IVS_OCX_QueryDeviceList:2,<q/>,".
                LogService.DebugFormatted("Enter IVS_OCX_QueryDeviceList:{0},{1},", ulDeviceType, pQueryXml);
                string rslt = ocx.IVS_OCX_QueryDeviceList(ulDeviceType, pQueryXml);
                LogService.DebugFormatted("Leave IVS_OCX_QueryDeviceList:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
            
        }

       
        /// <summary>
        /// Returns the ocx int unchanged. As with `AddDevice`, the entry line omits the request
        /// XML. If the call throws, 0 comes back, and the caller cannot tell that apart by value
        /// from an ocx result of 0.
        /// </summary>
        public int IVS_OCX_ModifyUser(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyUser:");
                int rslt = ocx.IVS_OCX_ModifyUser(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyUser:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
            
        }

        
        
        /// <summary>
        /// The result is a uint, so the fallback on an exception is 0u. Both the camera code and
        /// the keyword string appear in the entry log, in argument order.
        /// </summary>
        public uint IVS_OCX_AddKeyword(string pCameraCode, string pDeviceKeyWord)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddKeyword:{0},{1},", pCameraCode, pDeviceKeyWord);
                uint rslt = ocx.IVS_OCX_AddKeyword(pCameraCode, pDeviceKeyWord);
                LogService.DebugFormatted("Leave IVS_OCX_AddKeyword:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(uint);
            }
        }

       
        /// <summary>
        /// Takes only the camera code and returns the ocx uint result. If the call throws, it
        /// returns 0.
        /// </summary>
        public uint IVS_OCX_DelKeyword(string pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelKeyword:{0},", pCameraCode);
                uint rslt = ocx.IVS_OCX_DelKeyword(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_DelKeyword:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(uint);
            }           
        }

        
        /// <summary>
        /// Takes no arguments, so the entry log line holds just the method name. The returned
        /// string is logged in full before being handed back, or null is returned after an
        /// exception.
        /// </summary>
        public string IVS_OCX_GetKeyword()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetKeyword");
                string rslt = ocx.IVS_OCX_GetKeyword();
                LogService.DebugFormatted("Leave IVS_OCX_GetKeyword:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
        }

        
        
        /// <summary>
        /// Returns the string that ocx gives back, logged in full, rather than a numeric status
        /// like the int-returning group wrappers that follow. Null signals an exception.
        /// </summary>
        public string IVS_OCX_AddUserGroup(string pUserGroup)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddUserGroup:{0},", pUserGroup);
                string rslt = ocx.IVS_OCX_AddUserGroup(pUserGroup);
                LogService.DebugFormatted("Leave IVS_OCX_AddUserGroup:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
            
        }

        
        /// <summary>
        /// Takes a domain code and a numeric group id. Both are logged as "domain,id," (for example
        /// "D1,7,") and forwarded in that order. An exception yields 0.
        /// </summary>
        public int IVS_OCX_DeleteUserGroup(string pDomainCode, uint ulUserGroupID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteUserGroup:{0},{1},", pDomainCode, ulUserGroupID);
                int rslt = ocx.IVS_OCX_DeleteUserGroup(pDomainCode, ulUserGroupID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteUserGroup:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
            
        }

        
        /// <summary>
        /// Passes the group string through and returns the ocx int. `LeaveOcxMethod` runs on both
        /// the normal and the exception path before any value returns.
        /// </summary>
        public int IVS_OCX_ModifyUserGroup(string pUserGroup)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyUserGroup:{0},", pUserGroup);
                int rslt = ocx.IVS_OCX_ModifyUserGroup(pUserGroup);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyUserGroup:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
           
        }


        
        /// <summary>
        /// Takes the same kind of group string as the add and modify wrappers but forwards it to
        /// the separate ocx move call. It returns that int, or 0 on an exception.
        /// </summary>
        public int IVS_OCX_MoveUserGroup(string pUserGroup)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_MoveUserGroup:{0},", pUserGroup);
                int rslt = ocx.IVS_OCX_MoveUserGroup(pUserGroup);
                LogService.DebugFormatted("Leave IVS_OCX_MoveUserGroup:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }           
        }

        
        /// <summary>
        /// Returns the ocx string result, which is also written whole to the debug log. Null comes
        /// back if anything in the try block throws.
        /// </summary>
        public string IVS_OCX_AddRole(string pRoleInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddRole:{0},", pRoleInfo);
                string rslt = ocx.IVS_OCX_AddRole(pRoleInfo);
                LogService.DebugFormatted("Leave IVS_OCX_AddRole:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
            
        }

        
        /// <summary>
        /// The domain code and numeric role id are forwarded in that order. A thrown exception
        /// yields 0 instead of the ocx status.
        /// </summary>
        public int IVS_OCX_DeleteRole(string pDomainCode, uint ulRoleID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteRole:{0},{1},", pDomainCode, ulRoleID);
                int rslt = ocx.IVS_OCX_DeleteRole(pDomainCode, ulRoleID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteRole:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
            
        }

        
        
        /// <summary>
        /// The int from `ocx.IVS_OCX_ModifyRole` is returned unchanged. Its meaning is left to ocx
        /// and the caller; this wrapper only substitutes 0 after an exception.
        /// </summary>
        public int IVS_OCX_ModifyRole(string pRoleInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyRole:{0},", pRoleInfo);
                int rslt = ocx.IVS_OCX_ModifyRole(pRoleInfo);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyRole:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
           
        }

        
        /// <summary>
        /// Only the domain code is sent. The returned list string is logged whole and returned, or
        /// null after an exception.
        /// </summary>
        public string IVS_OCX_GetRoleList(string pDomainCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRoleList:{0},", pDomainCode);
                string rslt = ocx.IVS_OCX_GetRoleList(pDomainCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetRoleList:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
           
        }

        
        
        /// <summary>
        /// `pUnifiedQuery` is logged and forwarded unchanged. `GetOperationLog` and
        /// `GetUserDeviceList` below take a parameter of the same name and follow the same
        /// string-in, string-out pattern.
        /// </summary>
        public string IVS_OCX_GetOnlineUser(string pUnifiedQuery)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetOnlineUser:{0},", pUnifiedQuery);
                string rslt = ocx.IVS_OCX_GetOnlineUser(pUnifiedQuery);
                LogService.DebugFormatted("Leave IVS_OCX_GetOnlineUser:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
           
        }

        
        /// <summary>
        /// Returns the string ocx gives back for the request, after logging it. An exception gives
        /// null.
        /// </summary>
        public string IVS_OCX_AddAlarmLevel(string pAlarmLevel)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddAlarmLevel:{0},", pAlarmLevel);
                string rslt = ocx.IVS_OCX_AddAlarmLevel(pAlarmLevel);
                LogService.DebugFormatted("Leave IVS_OCX_AddAlarmLevel:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
            
        }

        
        /// <summary>
        /// Passes the alarm-level string through and returns the ocx int, or 0 if the call throws.
        /// </summary>
        public int IVS_OCX_ModifyAlarmLevel(string pAlarmLevel)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyAlarmLevel:{0},", pAlarmLevel);
                int rslt = ocx.IVS_OCX_ModifyAlarmLevel(pAlarmLevel);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyAlarmLevel:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
           
        }

       
        /// <summary>
        /// Takes a bare numeric id instead of an XML string. The id is logged with a trailing
        /// comma, for example "Enter IVS_OCX_DeleteAlarmLevel:3,". An exception yields 0.
        /// </summary>
        public int IVS_OCX_DeleteAlarmLevel(uint ulAlarmLevelID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteAlarmLevel:{0},", ulAlarmLevelID);
                int rslt = ocx.IVS_OCX_DeleteAlarmLevel(ulAlarmLevelID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteAlarmLevel:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }           
        }

        
        /// <summary>
        /// First of four record-space wrappers that each take one string and return the ocx int,
        /// falling back to 0 on an exception.
        /// </summary>
        public int IVS_OCX_SetRecordSpace(string pRecordSpace)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetRecordSpace:{0},", pRecordSpace);
                int rslt = ocx.IVS_OCX_SetRecordSpace(pRecordSpace);
                LogService.DebugFormatted("Leave IVS_OCX_SetRecordSpace:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }            
        }

        
        /// <summary>
        /// Forwards the same kind of record-space string to the ocx delete call. Its int status is
        /// returned unchanged.
        /// </summary>
        public int IVS_OCX_DeleteRecordSpace(string pRecordSpace)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteRecordSpace:{0},", pRecordSpace);
                int rslt = ocx.IVS_OCX_DeleteRecordSpace(pRecordSpace);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteRecordSpace:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
           
        }

        
        /// <summary>
        /// Logs the record-space string on entry and the int status on leave. Between them it
        /// forwards to the ocx modify call.
        /// </summary>
        public int IVS_OCX_ModifyRecordSpace(string pRecordSpace)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyRecordSpace:{0},", pRecordSpace);
                int rslt = ocx.IVS_OCX_ModifyRecordSpace(pRecordSpace);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyRecordSpace:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }           
        }

       
        /// <summary>
        /// Although a query by name, this wrapper returns only the ocx int. No string or structured
        /// result comes back through it, and an exception gives 0.
        /// </summary>
        public int IVS_OCX_GetRecordSpace(string pRecordSpace)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRecordSpace:{0},", pRecordSpace);
                int rslt = ocx.IVS_OCX_GetRecordSpace(pRecordSpace);
                LogService.DebugFormatted("Leave IVS_OCX_GetRecordSpace:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
           
        }

       
        /// <summary>
        /// The help text string is logged in full on entry and forwarded. The ocx int is returned,
        /// or 0 after an exception.
        /// </summary>
        public int IVS_OCX_AddHelpInfo(string helpInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddHelpInfo:{0},", helpInfo);
                int rslt = ocx.IVS_OCX_AddHelpInfo(helpInfo);
                LogService.DebugFormatted("Leave IVS_OCX_AddHelpInfo:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }           
        }

       
        /// <summary>
        /// Same flow as `AddHelpInfo`, but aimed at the ocx modify call. The int status passes
        /// straight back to the caller.
        /// </summary>
        public int IVS_OCX_ModifyHelpInfo(string helpInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyHelpInfo:{0},", helpInfo);
                int rslt = ocx.IVS_OCX_ModifyHelpInfo(helpInfo);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyHelpInfo:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
            
        }

        
        /// <summary>
        /// Sends the unified query string and returns the ocx string, which the leave line logs in
        /// full. Null comes back on an exception.
        /// </summary>
        public string IVS_OCX_GetOperationLog(string pUnifiedQuery)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetOperationLog:{0},", pUnifiedQuery);
                string rslt = ocx.IVS_OCX_GetOperationLog(pUnifiedQuery);
                LogService.DebugFormatted("Leave IVS_OCX_GetOperationLog:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
           
        }

       
        /// <summary>
        /// Forwards the request XML to the ocx set call and returns its int, or 0 if anything in
        /// the try block throws.
        /// </summary>
        public int IVS_OCX_SetUserDeviceList(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetUserDeviceList:{0},", pReqXml);
                int rslt = ocx.IVS_OCX_SetUserDeviceList(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetUserDeviceList:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }           
        }

       
        /// <summary>
        /// Takes the same kind of request XML as `SetUserDeviceList` but calls the separate ocx
        /// update method. It returns its int status.
        /// </summary>
        public int IVS_OCX_UpdateUserDev(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_UpdateUserDev:{0},", pReqXml);
                int rslt = ocx.IVS_OCX_UpdateUserDev(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_UpdateUserDev:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }           
        }

        /// <summary>
        /// The query goes in and the ocx string result comes out unchanged. Null is returned when
        /// an exception is caught.
        /// </summary>
        public string IVS_OCX_GetUserDeviceList(string pUnifiedQuery)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetUserDeviceList:{0},", pUnifiedQuery);
                string rslt = ocx.IVS_OCX_GetUserDeviceList(pUnifiedQuery);
                LogService.DebugFormatted("Leave IVS_OCX_GetUserDeviceList:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }           
        }

        
        /// <summary>
        /// Takes a numeric window id and returns the string ocx produces for it, logged whole. Null
        /// is returned after an exception.
        /// </summary>
        public string IVS_OCX_GetGraphics(uint ulWindowID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetGraphics:{0},", ulWindowID);
                string rslt = ocx.IVS_OCX_GetGraphics(ulWindowID);
                LogService.DebugFormatted("Leave IVS_OCX_GetGraphics:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }           
        }

        
        /// <summary>
        /// Takes no arguments, so only the method name is logged on entry. The returned list string
        /// is logged and passed back, or null on an exception.
        /// </summary>
        public string IVS_OCX_GetTVWallList()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetTVWallList");
                string rslt = ocx.IVS_OCX_GetTVWallList();
                LogService.DebugFormatted("Leave IVS_OCX_GetTVWallList:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }            
        }

       
        /// <summary>
        /// Forwards the TV-wall string and returns the ocx string result. Both are written to the
        /// debug log.
        /// </summary>
        public string IVS_OCX_AddTVWall(string pTVWall)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddTVWall:{0},", pTVWall);
                string rslt = ocx.IVS_OCX_AddTVWall(pTVWall);
                LogService.DebugFormatted("Leave IVS_OCX_AddTVWall:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }           
        }


        
        /// <summary>
        /// Forwards to `ocx.IVS_OCX_EnableTvuNKB`, while both log lines use this wrapper's longer
        /// name. The keyboard string goes through unchanged and the ocx string comes back, or null
        /// on an exception.
        /// </summary>
        public string IVS_OCX_EnableTVUNetKeyBoard(string keyboard)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_EnableTVUNetKeyBoard:{0},", keyboard);
                string rslt = ocx.IVS_OCX_EnableTvuNKB(keyboard);
                LogService.DebugFormatted("Leave IVS_OCX_EnableTVUNetKeyBoard:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }           
        }

       
        /// <summary>
        /// Mirrors the enable wrapper but calls `ocx.IVS_OCX_DisableTvuNKB`. The logs again show
        /// the wrapper's name, not the ocx method's.
        /// </summary>
        public string IVS_OCX_DisableTVUNetKeyBoard(string keyboard)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DisableTVUNetKeyBoard:{0},", keyboard);
                string rslt = ocx.IVS_OCX_DisableTvuNKB(keyboard);
                LogService.DebugFormatted("Leave IVS_OCX_DisableTVUNetKeyBoard:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }            
        }

       
        /// <summary>
        /// Takes the same TV-wall string form as `AddTVWall` but returns the ocx int status instead
        /// of a string. It falls back to 0 on an exception.
        /// </summary>
        public int IVS_OCX_ModifyTVWallInfo(string pTVWall)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyTVWallInfo:{0},", pTVWall);
                int rslt = ocx.IVS_OCX_ModifyTVWallInfo(pTVWall);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyTVWallInfo:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }            
        }

        
        /// <summary>
        /// Forwards the TV-wall string to the ocx layout call and returns its int unchanged. As
        /// everywhere in this class, `LeaveOcxMethod(this)` runs before either return.
        /// </summary>
        public int IVS_OCX_ModifyTVWallLayout(string pTVWall)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyTVWallLayout:{0},", pTVWall);
                int rslt = ocx.IVS_OCX_ModifyTVWallLayout(pTVWall);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyTVWallLayout:{0}", rslt);
                LeaveOcxMethod(this);
                return rslt;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
            
        }
    }
}
