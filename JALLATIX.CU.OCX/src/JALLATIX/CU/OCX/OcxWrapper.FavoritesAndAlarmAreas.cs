/*
 * Forwards UI requests to the ocx object for alarm levels, help info, media info, display scale,
 * favorite devices and folders, alarm areas and their guard plans, alarm subscriptions, domain
 * routes, alarm linkages, device groups and alarm events, plus decode and key helpers. Every
 * method takes the same path: it writes an entry debug log, passes its arguments unchanged to the
 * same-named ocx method, writes a leave debug log, calls LeaveOcxMethod(this) and returns the ocx
 * result. If anything in that sequence throws, the exception is logged and not rethrown,
 * LeaveOcxMethod(this) is still called, and the default that GetDefaultValue gives for the return
 * type is returned instead. So callers see ocx results and fallback values, never exceptions from
 * the try block.
 */
using System;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper
    {
        /// <summary>
        /// Passes the cipher and key strings unchanged to the ocx object and returns its string
        /// result. Unlike most wrappers below, the enter and leave logs carry neither the arguments
        /// nor the result, so neither the key nor the decoded text is written to the debug log.
        /// </summary>
        public string IVS_OCX_Aes256CbcDecodeEx(string pszCipher, string kmckey)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_Aes256CbcDecodeEx");
                // This call is the only step that reaches the ocx object. Anything it throws skips
                // the leave log and goes straight to the catch below.
                var result = ocx.IVS_OCX_Aes256CbcDecodeEx(pszCipher, kmckey);
                LogService.DebugFormatted("Leave IVS_OCX_Aes256CbcDecodeEx");
                // LeaveOcxMethod is called after the leave log and just before returning. The
                // catch block calls it again on its own path, so it runs both when the call
                // succeeds and when it throws.
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The caller only gets the returned value,
                // and the failure itself shows up only in the error log.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The fallback comes from GetDefaultValue for string and is cast back to string.
                // Because no exception reaches the caller, the caller must treat this value as the
                // failure outcome.
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// All four arguments, including the ulong and uint values, are handed through without any
        /// check. The int result comes straight from the ocx call, and as with the other decode
        /// wrapper, no argument or result is logged.
        /// </summary>
        public int IVS_OCX_Aes256CbcDecodeEx2(string pszCipher, string pszKey, ulong pOutBuf, uint ulSize)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_Aes256CbcDecodeEx2");
                var result = ocx.IVS_OCX_Aes256CbcDecodeEx2(pszCipher, pszKey, pOutBuf, ulSize);
                LogService.DebugFormatted("Leave IVS_OCX_Aes256CbcDecodeEx2");
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On failure, the object from GetDefaultValue is unboxed with an int cast. By C#
                // rules, that cast succeeds only if the object is a boxed int.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Takes no input and returns the ocx string as is. Like the two decode wrappers above, it
        /// logs only the enter and leave markers, so the returned value is kept out of the debug
        /// log.
        /// </summary>
        public string IVS_OCX_GetKmcKey()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetKmcKey");
                var result = ocx.IVS_OCX_GetKmcKey();
                LogService.DebugFormatted("Leave IVS_OCX_GetKmcKey");
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Forwards the level ID and logs both the ID and the returned string. Each lookup
        /// therefore appears in the debug log as an input and output pair.
        /// </summary>
        public string IVS_OCX_GetAlarmLevel(int uiAlarmLevelID)
        {
            try
            {
                // The argument is formatted into the entry log before the ocx call, so it is
                // recorded even when the call then throws.
                LogService.DebugFormatted("Enter IVS_OCX_GetAlarmLevel:{0},", uiAlarmLevelID);
                var result = ocx.IVS_OCX_GetAlarmLevel(uiAlarmLevelID);
                LogService.DebugFormatted("Leave IVS_OCX_GetAlarmLevel:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Returns the int code from the ocx object unchanged. The wrapper does not interpret the
        /// code or turn it into an exception, so callers must check it themselves.
        /// </summary>
        public int IVS_OCX_DeleteHelpInfo(string helpInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteHelpInfo:{0},", helpInfo);
                var result = ocx.IVS_OCX_DeleteHelpInfo(helpInfo);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteHelpInfo:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Same shape as the delete wrapper above but returns the ocx string result. On an
        /// exception, the string fallback is returned in its place.
        /// </summary>
        public string IVS_OCX_QueryHelpInfo(string helpInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_QueryHelpInfo:{0},", helpInfo);
                var result = ocx.IVS_OCX_QueryHelpInfo(helpInfo);
                LogService.DebugFormatted("Leave IVS_OCX_QueryHelpInfo:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Forwards the uint window ID unchanged, and the returned string is written in full to the
        /// leave log.
        /// </summary>
        public string IVS_OCX_GetMediaInfo(uint ulWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetMediaInfo:{0},", ulWndID);
                var result = ocx.IVS_OCX_GetMediaInfo(ulWndID);
                LogService.DebugFormatted("Leave IVS_OCX_GetMediaInfo:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// The request XML is passed through without parsing or validation. It is logged whole on
        /// entry, so large requests appear verbatim in the debug log.
        /// </summary>
        public int IVS_OCX_SetAlarmTypeLevel(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetAlarmTypeLevel:{0},", pReqXml);
                var result = ocx.IVS_OCX_SetAlarmTypeLevel(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetAlarmTypeLevel:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// The int scale is forwarded as given; no range is enforced here. The ocx return code is
        /// passed back untouched.
        /// </summary>
        public int IVS_OCX_SetDisplayScale(int lDisplayScale)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetDisplayScale:{0},", lDisplayScale);
                var result = ocx.IVS_OCX_SetDisplayScale(lDisplayScale);
                LogService.DebugFormatted("Leave IVS_OCX_SetDisplayScale:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Returns a string, unlike the delete and move wrappers that follow, which return int
        /// codes. On an exception, callers of this string form get the string fallback.
        /// </summary>
        public string IVS_OCX_AddFavoriteDevice(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddFavoriteDevice:{0},", pReqXml);
                var result = ocx.IVS_OCX_AddFavoriteDevice(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_AddFavoriteDevice:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Request XML goes in and an int code comes back unchanged. The move wrapper below and the
        /// folder delete, modify and move wrappers share this exact int-returning form and differ
        /// only in the ocx method they call.
        /// </summary>
        public int IVS_OCX_DelFavoriteDevice(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelFavoriteDevice:{0},", pReqXml);
                var result = ocx.IVS_OCX_DelFavoriteDevice(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_DelFavoriteDevice:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Forwards the move request as is. The wrapper does not check that the XML describes a
        /// valid source or target.
        /// </summary>
        public int IVS_OCX_MoveFavoriteDevice(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_MoveFavoriteDevice:{0},", pReqXml);
                var result = ocx.IVS_OCX_MoveFavoriteDevice(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_MoveFavoriteDevice:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Returns a string, as the favorite-device add does. On an exception, the string fallback
        /// takes the place of the ocx result.
        /// </summary>
        public string IVS_OCX_AddFavoriteFolder(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddFavoriteFolder:{0},", pReqXml);
                var result = ocx.IVS_OCX_AddFavoriteFolder(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_AddFavoriteFolder:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Forwards the folder delete request and returns the ocx int code without interpreting it.
        /// </summary>
        public int IVS_OCX_DelFavoriteFolder(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelFavoriteFolder:{0},", pReqXml);
                var result = ocx.IVS_OCX_DelFavoriteFolder(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_DelFavoriteFolder:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Forwards the folder modify request unchanged. The int result and both log lines follow
        /// the same pattern as the neighbouring folder wrappers.
        /// </summary>
        public int IVS_OCX_ModFavoriteFolder(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModFavoriteFolder:{0},", pReqXml);
                var result = ocx.IVS_OCX_ModFavoriteFolder(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_ModFavoriteFolder:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Forwards the folder move request unchanged and returns its int code. On an exception,
        /// the int fallback from GetDefaultValue is returned.
        /// </summary>
        public int IVS_OCX_MoveFavoriteFolder(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_MoveFavoriteFolder:{0},", pReqXml);
                var result = ocx.IVS_OCX_MoveFavoriteFolder(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_MoveFavoriteFolder:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Takes no arguments, so the entry log holds only the method name. The whole returned
        /// string goes to the leave log, which can be large if the ocx result is long.
        /// </summary>
        public string IVS_OCX_GetFavoriteDevice()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetFavoriteDevice");
                var result = ocx.IVS_OCX_GetFavoriteDevice();
                LogService.DebugFormatted("Leave IVS_OCX_GetFavoriteDevice:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Forwards the guard plan request XML and returns the ocx int code. Both the request and
        /// the code are logged.
        /// </summary>
        public int IVS_OCX_AllocAreaGuardPlan(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AllocAreaGuardPlan:{0},", pReqXml);
                var result = ocx.IVS_OCX_AllocAreaGuardPlan(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_AllocAreaGuardPlan:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// Passes the subscription request through unchanged and returns the int code from the ocx
        /// call as is.
        /// </summary>
        public int IVS_OCX_SubscribeAlarm(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SubscribeAlarm:{0},", pReqXml);
                var result = ocx.IVS_OCX_SubscribeAlarm(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_SubscribeAlarm:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Unlike the subscribe wrapper above, this one returns the ocx string result. On an
        /// exception, that string is replaced by the string fallback.
        /// </summary>
        public string IVS_OCX_SubscribeAlarmQuery(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SubscribeAlarmQuery:{0},", pReqXml);
                var result = ocx.IVS_OCX_SubscribeAlarmQuery(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_SubscribeAlarmQuery:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Takes no input. The entry log has no values, while the leave log records the returned
        /// string.
        /// </summary>
        public string IVS_OCX_GetDomainRoute()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDomainRoute");
                var result = ocx.IVS_OCX_GetDomainRoute();
                LogService.DebugFormatted("Leave IVS_OCX_GetDomainRoute:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Request XML in, int code out. Nothing is validated or transformed between the caller and
        /// the ocx call.
        /// </summary>
        public int IVS_OCX_ModifyAlarmArea(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyAlarmArea:{0},", pReqXml);
                var result = ocx.IVS_OCX_ModifyAlarmArea(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyAlarmArea:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Takes a domain code string and a uint area ID, and logs both on entry. The same two
        /// parameters are taken by the guard plan delete and get, area info and start guard
        /// wrappers below.
        /// </summary>
        public int IVS_OCX_DeleteAlarmArea(string pDomainCode, uint ulAlarmAreaID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteAlarmArea:{0},{1},", pDomainCode, ulAlarmAreaID);
                var result = ocx.IVS_OCX_DeleteAlarmArea(pDomainCode, ulAlarmAreaID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteAlarmArea:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        public string IVS_OCX_GetAlarmAreaList(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetAlarmAreaList:{0},", pReqXml);
                var result = ocx.IVS_OCX_GetAlarmAreaList(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetAlarmAreaList:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Despite its name, the parameter is an int. It is formatted into the entry log as a
        /// number and forwarded unchanged, and the int result is returned as is.
        /// </summary>
        public int IVS_OCX_ModifyAreaGuardPlan(int pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyAreaGuardPlan:{0},", pReqXml);
                var result = ocx.IVS_OCX_ModifyAreaGuardPlan(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyAreaGuardPlan:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Uses the same domain code and area ID pair as the alarm area delete above, but calls the
        /// guard plan delete on the ocx object.
        /// </summary>
        public int IVS_OCX_DeleteAreaGuardPlan(string pDomainCode, uint ulAlarmAreaID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteAreaGuardPlan:{0},{1},", pDomainCode, ulAlarmAreaID);
                var result = ocx.IVS_OCX_DeleteAreaGuardPlan(pDomainCode, ulAlarmAreaID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteAreaGuardPlan:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Forwards the domain code and area ID pair and returns the ocx string. The full string is
        /// written to the leave log.
        /// </summary>
        public string IVS_OCX_GetAreaGuardPlan(string pDomainCode, uint ulAlarmAreaID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetAreaGuardPlan:{0},{1},", pDomainCode, ulAlarmAreaID);
                var result = ocx.IVS_OCX_GetAreaGuardPlan(pDomainCode, ulAlarmAreaID);
                LogService.DebugFormatted("Leave IVS_OCX_GetAreaGuardPlan:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Adding an area returns a string, while modifying and deleting one return int codes. On
        /// an exception, this method yields the string fallback.
        /// </summary>
        public string IVS_OCX_AddAlarmArea(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddAlarmArea:{0},", pReqXml);
                var result = ocx.IVS_OCX_AddAlarmArea(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_AddAlarmArea:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Reads area information for the domain code and area ID pair. On failure it returns the
        /// string fallback, so callers should check for that value before parsing.
        /// </summary>
        public string IVS_OCX_GetAlarmAreaInfo(string pDomainCode, uint ulAlarmAreaID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetAlarmAreaInfo:{0},{1},", pDomainCode, ulAlarmAreaID);
                var result = ocx.IVS_OCX_GetAlarmAreaInfo(pDomainCode, ulAlarmAreaID);
                LogService.DebugFormatted("Leave IVS_OCX_GetAlarmAreaInfo:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Add returns the ocx string, while the modify and delete wrappers below return int codes.
        /// The request XML is logged on entry either way.
        /// </summary>
        public string IVS_OCX_AddAlarmLinkage(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddAlarmLinkage:{0},", pReqXml);
                var result = ocx.IVS_OCX_AddAlarmLinkage(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_AddAlarmLinkage:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Forwards the modify request unchanged and returns its int code without interpretation.
        /// </summary>
        public int IVS_OCX_ModifyAlarmLinkage(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyAlarmLinkage:{0},", pReqXml);
                var result = ocx.IVS_OCX_ModifyAlarmLinkage(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyAlarmLinkage:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Forwards the delete request XML as given and returns the ocx int code. On an exception,
        /// the int fallback is returned instead.
        /// </summary>
        public int IVS_OCX_DeleteAlarmLinkage(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteAlarmLinkage:{0},", pReqXml);
                var result = ocx.IVS_OCX_DeleteAlarmLinkage(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteAlarmLinkage:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Returns the ocx string for a single linkage request. Both the request and the response
        /// are written to the debug log.
        /// </summary>
        public string IVS_OCX_GetAlarmLinkage(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetAlarmLinkage:{0},", pReqXml);
                var result = ocx.IVS_OCX_GetAlarmLinkage(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetAlarmLinkage:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Like the single-linkage read above, but calls the list method. The whole returned list
        /// string is logged on leave.
        /// </summary>
        public string IVS_OCX_GetAlarmLinkageList(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetAlarmLinkageList:{0},", pReqXml);
                var result = ocx.IVS_OCX_GetAlarmLinkageList(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetAlarmLinkageList:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Forwards the request XML unchanged and returns the int code. The wrapper adds nothing
        /// beyond logging and the LeaveOcxMethod call.
        /// </summary>
        public int IVS_OCX_AddDeviceToGroup(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddDeviceToGroup:{0},", pReqXml);
                var result = ocx.IVS_OCX_AddDeviceToGroup(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_AddDeviceToGroup:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Returns the ocx string for the event query. On an exception, callers get the string
        /// fallback rather than an empty list built here.
        /// </summary>
        public string IVS_OCX_GetAlarmEventList(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetAlarmEventList:{0},", pReqXml);
                var result = ocx.IVS_OCX_GetAlarmEventList(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetAlarmEventList:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Takes the same domain code and area ID pair as the other area wrappers and returns the
        /// ocx int code. As everywhere in this class, LeaveOcxMethod is called on both the success
        /// path and the exception path.
        /// </summary>
        public int IVS_OCX_StartAlarmAreaGuard(string pDomainCode, uint ulAlarmAreaID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartAlarmAreaGuard:{0},{1},", pDomainCode, ulAlarmAreaID);
                var result = ocx.IVS_OCX_StartAlarmAreaGuard(pDomainCode, ulAlarmAreaID);
                LogService.DebugFormatted("Leave IVS_OCX_StartAlarmAreaGuard:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
    }
}
