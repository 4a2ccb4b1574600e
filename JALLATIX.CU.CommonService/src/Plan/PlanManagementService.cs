/*
 * Wraps the OCX control's guard-plan, cruise-plan, PTZ preset, cruise-track and alarm-area plan
 * calls behind typed methods. Query methods send a camera code, area code or serialized entity
 * through InvokeOcxMethod and pass the XML reply to ProcessOcxResponseMsg. They treat ResultCode
 * "0" as success and deserialize a named child of BodyXmlNode into DTOs. Write methods get an
 * integer straight back from the OCX and throw IVSException carrying any non-zero value. The
 * methods keep no state of their own between calls, so they can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.CommonService.Plan
{
    public class PlanManagementService : ServiceBase
    {
        #region 错误码

        /// <summary>
        /// Result code the SDK returns when a camera has no guard plan; GetCruisePlan compares the
        /// response code to it as a string and turns that case into a null result instead of an
        /// exception.
        /// </summary>
        public const string IVS_SCU_GUARD_PLAN_NOT_EXIST = "129118007";

        #endregion

        #region 布防计划

        /// <summary>
        /// 查询摄像机计划列表 [GetPlanStatus]
        /// </summary>
        /// <param name="reqEntity">PlanStatusReq</param>
        /// <returns>List<PlanStatusInfoEntity></returns>
        public List<PlanStatusInfoEntity> GetPlanStatus(PlanStatusReqEntity reqEntity)
        {
            // The empty list is only a starting value: every path either throws or replaces it
            // with the deserialized CameraList.
            var planList = new List<PlanStatusInfoEntity>();
            #region 获取返回消息

            string msgReq = Serializer.SerializeToXml(reqEntity);

            // The request is the serialized PlanStatusReqEntity; the reply is an XML string that
            // ProcessOcxResponseMsg splits into a result code and a body node.
            string ret = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetCameraPlanInfo(msgReq));

            OcxResult result = ProcessOcxResponseMsg(ret);

            // Any code other than "0" throws with that code, so the CameraList lookup below only
            // runs on a successful reply.
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode.ToString(), "");
            }

            #endregion

            #region 反序列化，并返回结果

            planList = Serializer.DeserializeToList<PlanStatusInfoEntity>(
                           result.BodyXmlNode.SelectSingleNode("CameraList")
                       );

            #endregion

            return planList;
        }

        /// <summary>
        /// 设置布防计划 [SetCruisePlan]    带例外计划的布防计划
        /// </summary>
        /// <param name="newCruisePlanItem"></param>
        /// <returns></returns>
        public bool SetCruisePlan(CruisePlanInfoEntity newCruisePlanItem)
        {
            // The XML declaration is prepended after GetContentXml has processed the serialized
            // plan, so it sits at the very start of the request string.
            string strRequestXML = @"<?xml version=""1.0"" encoding=""utf-8""?>" + GetContentXml(Serializer.SerializeToXml(newCruisePlanItem));
            int intRet = InvokeOcxMethod(ocx => ocx.IVS_OCX_SetCruisePlan(strRequestXML));

            #region 系统框架错误

            // The OCX answers this call with an integer code rather than XML; any non-zero value
            // is thrown as its decimal text.
            if (intRet != 0)
            {
                throw new IVSException(intRet.ToString(), "");
            }

            #endregion

            // Non-zero codes have already thrown above, so this expression is true whenever the
            // method returns.
            return intRet == 0;
        }

        /// <summary>
        /// 查询布防计划 GetCruisePlan
        /// </summary>
        /// <param name="strPlanCameraCode"></param>
        /// <returns></returns>
        public CruisePlanInfoEntity GetCruisePlan(string strPlanCameraCode)
        {
            string ret = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetCruisePlan(strPlanCameraCode));

            OcxResult result = ProcessOcxResponseMsg(ret);

            #region 三定域没有布防计划

            // This check must come before the generic error test: with ResultCode "129118007" the
            // method returns null, while another non-zero code such as "5" throws. Swapping the
            // two checks would turn the no-plan case into an exception, and callers must be ready
            // for a null plan.
            if (result.ResultCode == IVS_SCU_GUARD_PLAN_NOT_EXIST)
            {
                return null;
            }

            #endregion

            #region SDK检错

            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode.ToString(), "");
            }

            #endregion

            // Only the CruisePlanInfo child of the body is deserialized.
            CruisePlanInfoEntity entity = Serializer.DeserializeToEntity<CruisePlanInfoEntity>(
                result.BodyXmlNode.SelectSingleNode("CruisePlanInfo")
            );

            return entity;
        }

        /// <summary>
        /// 获取云台预置位信息[GetPreSetLocationInfo]
        /// </summary>
        /// <param name="strCameraCode"></param>
        /// <returns></returns>
        public List<PTZPreSetLocationEntity> GetPreSetLocationInfo(string strCameraCode)
        {
            var req = new { strCameraCode = strCameraCode };

            #region 无效的请求不允许发起

            // A null or empty camera code is logged at debug level and answered with an empty
            // list, without calling the OCX.
            if (string.IsNullOrEmpty(req.strCameraCode))
            {
                LogService.Debug("Search request info:==>>CameraCode is null");
                return new List<PTZPreSetLocationEntity>();
            }

            #endregion

            #region 调用SDK

            string ret = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetPTZPresetList(req.strCameraCode));

            OcxResult result = ProcessOcxResponseMsg(ret);

            #region 判断调用SDK是否成功

            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode.ToString(), "");
            }

            // A successful reply that lacks either CameraCode or PresetPTZList yields an empty
            // list rather than an error. Checking both first keeps the InnerText read and the
            // deserialization below from running on a missing node.
            if ((result.BodyXmlNode.SelectSingleNode("CameraCode") == null) ||
                (result.BodyXmlNode.SelectSingleNode("PresetPTZList") == null))
            {
                return new List<PTZPreSetLocationEntity>();
            }

            var strReqCode = result.BodyXmlNode.SelectSingleNode("CameraCode").InnerText;

            List<PTZPreSetLocationEntity> entity = Serializer.DeserializeToList<PTZPreSetLocationEntity>(
                                        result.BodyXmlNode.SelectSingleNode("PresetPTZList"));

            // The camera code is taken from the response, not the request, and copied onto every
            // preset in the list.
            foreach (var item in entity)
            {
                item.PresetCameraCode = strReqCode;
            }

            // Presets come back in ascending OrderID; OrderBy is stable, so presets that share an
            // OrderID keep their response order.
            return entity.OrderBy(p => p.OrderID).ToList();

            #endregion
            #endregion
        }

        /// <summary>
        /// 获取巡航列表[GetCruiseListInfo]
        /// </summary>
        /// <param name="strCruiseCameraCode"></param>
        /// <returns></returns>
        public List<PTZCruiseEntity> GetCruiseListInfo(string strCruiseCameraCode)
        {
            var req = new { strCameracode = strCruiseCameraCode };

            #region 无效的请求不允许发起

            // Same rule as for presets: a null or empty code returns an empty list without an OCX
            // call.
            if (string.IsNullOrEmpty(req.strCameracode))
            {
                LogService.Debug("Search request info:==>>CameraCode is null");
                return new List<PTZCruiseEntity>();
            }

            #endregion

            #region 调OCX接口获取xml
            string ret = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetCruiseTrackList(req.strCameracode));

            OcxResult result = ProcessOcxResponseMsg(ret);

            #region 判断调用SDK是否成功

            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode.ToString(), "");
            }

            // A successful reply missing CameraCode or CruiseTrackList gives an empty list, which
            // also protects the InnerText read below.
            if ((result.BodyXmlNode.SelectSingleNode("CameraCode") == null) ||
                (result.BodyXmlNode.SelectSingleNode("CruiseTrackList") == null))
            {
                return new List<PTZCruiseEntity>();
            }

            var strCameraCode = result.BodyXmlNode.SelectSingleNode("CameraCode").InnerText;

            List<PTZCruiseEntity> entity = Serializer.DeserializeToList<PTZCruiseEntity>(
                                                    result.BodyXmlNode.SelectSingleNode("CruiseTrackList"));

            foreach (var item in entity)
            {
                // Every track gets the camera code from the response.
                item.CameraCode = strCameraCode;
            }

            // Unlike presets, tracks are returned in response order without sorting.
            return entity;
            #endregion

            #endregion
        }

        /// <summary>
        /// 查询防区布防计划[GetAlarmAreaPlanInfo]
        /// </summary>
        /// <param name="domainCode"></param>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        public AlarmAreaPlanEntity GetAlarmAreaPlanInfo(string domainCode, string areaCode)
        {
            // areaCode is parsed as uint when the lambda runs. A value such as "abc" throws
            // FormatException, and "-1" or anything above 4294967295 throws OverflowException, so
            // none of these reach the SDK.
            string ret = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetAreaGuardPlan(domainCode, uint.Parse(areaCode)));

            OcxResult result = ProcessOcxResponseMsg(ret);
            #region 判断调用SDK是否成功

            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode.ToString(), "");
            }
            #endregion
            // Only the Plan child of the body is deserialized.
            var info = Serializer.DeserializeToEntity<AlarmAreaPlanEntity>(result.BodyXmlNode.SelectSingleNode("Plan"));
            return info;
        }

        /// <summary>
        /// 保存防区布防计划[SaveAlarmAreaPlanInfo]
        /// </summary>
        /// <param name="domainCode"></param>
        /// <param name="alarmAreaPlanEntity"></param>
        public void SaveAlarmAreaPlanInfo(string domainCode, AlarmAreaPlanEntity alarmAreaPlanEntity)
        {
            // The DomainCode element goes first and the serialized plan follows it as a sibling.
            // GetContentXml then takes both together before the call.
            string requestMsg = string.Format("<DomainCode>{0}</DomainCode>", domainCode);
            requestMsg += Serializer.SerializeToXml(alarmAreaPlanEntity);
            requestMsg = GetContentXml(requestMsg);
            int intRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_AllocAreaGuardPlan(requestMsg));

            #region 系统框架错误

            // The integer code itself, not its text, is passed to IVSException here.
            if (intRet != 0)
            {
                throw new IVSException(intRet, "");
            }
            #endregion
        }

        /// <summary>
        /// 删除防区布防计划[DelAlarmAreaPlanInfo]
        /// </summary>
        /// <param name="domainCode"></param>
        /// <param name="alarmAreaId"></param>
        public void DelAlarmAreaPlanInfo(string domainCode, string alarmAreaId)
        {
            // alarmAreaId is parsed as uint the same way areaCode is in GetAlarmAreaPlanInfo, with
            // the same exceptions for non-numeric, negative or too-large values.
            int intRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteAreaGuardPlan(domainCode, uint.Parse(alarmAreaId)));

            #region 系统框架错误

            if (intRet != 0)
            {
                throw new IVSException(intRet, "");
            }
            #endregion
        }
        #endregion
    }
}
