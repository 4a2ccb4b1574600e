/*
 * Wraps the camera-switch calls of the OCX control for two kinds of data: sequences, which are
 * listed, read, added, modified and deleted, and switch plans, which are kept either locally or
 * against a TV wall. Each method builds its request from an entity or an ID, passes a lambda to
 * the inherited InvokeOcxMethod, and then checks the result. Calls that return an int treat 0 as
 * success and throw IVSException carrying the code otherwise. Calls that return a string go
 * through ProcessOcxResponseMsg, which supplies ResultCode and BodyXmlNode. The class keeps no
 * state of its own between calls.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using System.Collections.Generic;
using System.Linq;
using CoreService = JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonService.Plan
{
    /// <summary>
    /// 轮巡计划业务类
    /// </summary>
    public class SequenceService : ServiceBase
    {
        /// <summary>
        /// 获取轮巡计划列表
        /// </summary>
        /// <returns></returns>
        public List<SequenceEntity> GetSequenceList()
        {
            // IVS_OCX_GetCameraSwitchList takes no paging arguments, so the request is the same
            // for any page value, and the entries are read from the "CameraSwitchList" element.
            var list = this.GetEntityList<SequenceEntity>(PageInfo.DefaultPage, page => InvokeOcxMethod<string>(ocx => ocx.IVS_OCX_GetCameraSwitchList()), "CameraSwitchList", true);

            // ToList builds a new List from the returned sequence so that the method can return
            // the concrete List type.
            return list.ToList();
        }

        /// <summary>
        /// 获取轮巡计划明细
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public SequenceEntity GetSequenceDetail(string ID)
        {
            // The detail for the given ID is read from the "CameraSwitchInfo" element of the
            // response.
            var entity = this.GetEntityDetail<SequenceEntity>(() => InvokeOcxMethod<string>(ocx => ocx.IVS_OCX_GetCameraSwitchInfo(ID)), "CameraSwitchInfo");
            return entity;
        }

        /// <summary>
        /// 修改轮巡计划
        /// </summary>
        /// <param name="sequenceEntity"></param>
        /// <returns></returns>
        public string ModifySequence(SequenceEntity sequenceEntity)
        {
            // The whole entity is serialized with ToContentXml and sent, and the call returns an
            // int status, so no ProcessOcxResponseMsg step is needed here.
            var resultData = InvokeOcxMethod<int>(ocx => ocx.IVS_OCX_ModCameraSwitch(sequenceEntity.ToContentXml()));

            // Any non-zero status, positive or negative, throws, and the code travels as text in
            // the exception; for example, a status of -5 becomes "-5".
            if (resultData != 0)
            {
                throw new CoreService.Exceptions.IVSException(resultData.ToString(), "IVS_OCX_ModCameraSwitch failed,when modify sequence ");
            }

            // Modifying a sequence does not assign a new ID, so the ID already on the entity is
            // returned.
            return sequenceEntity.SequenceID;
        }

        /// <summary>
        /// 添加轮巡计划
        /// </summary>
        /// <param name="sequenceEntity"></param>
        /// <returns></returns>
        public string AddSequence(SequenceEntity sequenceEntity)
        {
            // Adding returns a response message rather than an int, because the new ID comes back
            // in the response body.
            var resultData = InvokeOcxMethod<string>(ocx => ocx.IVS_OCX_AddCameraSwitch(sequenceEntity.ToContentXml()));
            var ocxResult = ProcessOcxResponseMsg(resultData);
            // ResultCode is compared as a string, so only the exact text "0" counts as success.
            if (ocxResult.ResultCode != "0")
            {
                throw new CoreService.Exceptions.IVSException(ocxResult.ResultCode, "IVS_OCX_AddCameraSwitch failed.");
            }

            // The ID is read from the CameraSwitchID element and written back to the entity, so
            // the caller's object and the return value carry the same ID; if the element is
            // absent, SelectSingleNode yields null and reading InnerText throws.
            var sequenceId = ocxResult.BodyXmlNode.SelectSingleNode("CameraSwitchID").InnerText;
            sequenceEntity.SequenceID = sequenceId;
            return sequenceId;
        }

        /// <summary>
        /// 删除轮巡计划
        /// </summary>
        /// <param name="sequenceEntity"></param>
        public void DeleteSequence(SequenceEntity sequenceEntity)
        {
            // Only SequenceID is read from the entity, and no other field is sent.
            var resultData = InvokeOcxMethod<int>(ocx => ocx.IVS_OCX_DelCameraSwitch(sequenceEntity.SequenceID));

            if (resultData != 0)
            {
                throw new CoreService.Exceptions.IVSException(resultData.ToString(), "IVS_OCX_DelCameraSwitch failed,when modify sequence ");
            }
        }

        /// <summary>
        /// 添加本地轮巡计划
        /// </summary>
        /// <param name="newCameraSwitchPlan">实体</param>
        /// <returns></returns>
        public bool AddCameraSwitchPlan(CameraSwitchPlanEntity newCameraSwitchPlan)
        {
            // The plan is serialized to XML, passed through GetContentXml and prefixed with a
            // UTF-8 XML declaration, then logged and sent.
            string requestXml = JALLATIX.EIVS.CoreService.Utils.Serializer.SerializeToXml<CameraSwitchPlanEntity>(newCameraSwitchPlan);
            requestXml = @"<?xml version=""1.0"" encoding=""utf-8""?>" + GetContentXml(requestXml);
            LogService.Debug("Invoke IVS_OCX_AddCameraSwitchPlan Parameter Info:==>>" + requestXml);

            var resultData = InvokeOcxMethod<int>(ocx => ocx.IVS_OCX_AddCameraSwitchPlan(requestXml));

            if (resultData != 0)
                throw new CoreService.Exceptions.IVSException(resultData.ToString(), "IVS_OCX_AddCameraSwitchPlan failed,when add or save edited localsequence plan.");

            // Any non-zero code has already thrown by this point, so the method can only return
            // true, and failure reaches the caller only as the exception.
            return (0 == resultData);
        }

        /// <summary>
        /// 获取轮巡计划
        /// </summary>
        /// <param name="strCameraSwitchId">轮巡计划ID</param>
        /// <returns>实体</returns>
        public CameraSwitchPlanEntity GetCameraSwitchPlan(string strCameraSwitchId)
        {
            LogService.Debug("Invoke IVS_OCX_GetCameraSwitchPlan Parameter Info:==>>" + strCameraSwitchId);
            var resultData = InvokeOcxMethod<string>(ocx => ocx.IVS_OCX_GetCameraSwitchPlan(strCameraSwitchId));
            var ocxResult = ProcessOcxResponseMsg(resultData);
            // A failure here does not throw: the code is logged and a new, empty
            // CameraSwitchPlanEntity with default values is returned.
            if (ocxResult.ResultCode != "0")
            {
                LogService.Debug("Get IVS_OCX_GetCameraSwitchPlan resultCode Info:==>>" + ocxResult.ResultCode);
                return new CameraSwitchPlanEntity();
            }

            // A successful response without a CameraSwitchPlan element returns null, which callers
            // must tell apart from the empty entity returned on failure.
            if (ocxResult.BodyXmlNode.SelectSingleNode("CameraSwitchPlan") == null)
                return null;

            // Only the CameraSwitchPlan node is deserialized, not the whole body.
            var cameraSwitchPlan = CoreService.Utils.Serializer.DeserializeToEntity<CameraSwitchPlanEntity>(ocxResult.BodyXmlNode.SelectSingleNode("CameraSwitchPlan"));
            return cameraSwitchPlan;
        }

        /// <summary>
        /// 删除本地轮巡计划
        /// </summary>
        /// <param name="strCameraSwitchId">轮巡计划</param>
        /// <returns></returns>
        public bool DelCameraSwitchPlan(string strCameraSwitchId)
        {
            LogService.Debug("Invoke IVS_OCX_DelCameraSwitchPlan Parameter Info:==>>" + strCameraSwitchId);
            var resultData = InvokeOcxMethod<int>(ocx => ocx.IVS_OCX_DelCameraSwitchPlan(strCameraSwitchId));

            if (resultData != 0)
                throw new CoreService.Exceptions.IVSException(resultData.ToString(), "IVS_OCX_DelCameraSwitchPlan failed,when delete localsequence plan.");

            // As with adding, a non-zero code throws before this line, so the result here is
            // always true.
            return (0 == resultData);
        }

        /// <summary>
        /// 添加Tv轮巡计划
        /// </summary>
        /// <param name="newCameraSwitchPlan">轮巡计划实体</param>
        /// <returns></returns>
        public bool AddCameraSwitchPlanTvWall(CameraSwitchPlanEntity newCameraSwitchPlan)
        {
            // The request is built exactly as in AddCameraSwitchPlan, and only the control method
            // called differs.
            string requestXml = JALLATIX.EIVS.CoreService.Utils.Serializer.SerializeToXml<CameraSwitchPlanEntity>(newCameraSwitchPlan);
            requestXml = @"<?xml version=""1.0"" encoding=""utf-8""?>" + GetContentXml(requestXml);
            LogService.Debug("Invoke IVS_OCX_AddCameraSwitchPlan Parameter Info:==>>" + requestXml);
            var resultData = InvokeOcxMethod<int>(ocx => ocx.IVS_OCX_AddCameraSwitchPlanTVWall(requestXml));

            if (resultData != 0)
                throw new CoreService.Exceptions.IVSException(resultData.ToString(), "IVS_OCX_AddCameraSwitchPlan failed,when add or save edited localsequence plan.");

            return (0 == resultData);
        }

        /// <summary>
        /// 获取TV上墙计划
        /// </summary>
        /// <param name="tvWallId">tv上墙ID</param>
        /// <param name="strCameraSwitchId">轮巡计划ID</param>
        /// <returns>实体</returns>
        public CameraSwitchPlanEntity GetCameraSwitchPlanTvWall(int tvWallId, string strCameraSwitchId)
        {
            LogService.Debug("Invoke IVS_OCX_GetCameraSwitchPlan Parameter Info:==>>" + tvWallId);
            // tvWallId is cast to uint for the control call; in an unchecked context a negative
            // value wraps, so -1 becomes 4294967295.
            var resultData = InvokeOcxMethod<string>(ocx => ocx.IVS_OCX_GetCameraSwitchPlanTVWall((uint)tvWallId, strCameraSwitchId));
            var ocxResult = ProcessOcxResponseMsg(resultData);
            // Results are handled as in GetCameraSwitchPlan: an empty entity on a non-zero code,
            // and null when the CameraSwitchPlan element is absent.
            if (ocxResult.ResultCode != "0")
            {
                LogService.Debug("Get IVS_OCX_GetCameraSwitchPlan resultCode Info:==>>" + ocxResult.ResultCode);
                return new CameraSwitchPlanEntity();
            }

            if (ocxResult.BodyXmlNode.SelectSingleNode("CameraSwitchPlan") == null)
                return null;

            var cameraSwitchPlan = CoreService.Utils.Serializer.DeserializeToEntity<CameraSwitchPlanEntity>(ocxResult.BodyXmlNode.SelectSingleNode("CameraSwitchPlan"));
            return cameraSwitchPlan;
        }

        /// <summary>
        /// 删除tv上墙轮巡计划
        /// </summary>
        /// <param name="tvWallId">tv上墙id</param>
        /// <param name="strCameraSwitchId">轮巡计划id</param>
        /// <returns></returns>
        public bool DelCameraSwitchPlanTvWall(int tvWallId, string strCameraSwitchId)
        {
            LogService.Debug("Invoke IVS_OCX_DelCameraSwitchPlan Parameter Info:==>>" + tvWallId);
            // Both the TV wall ID and the switch ID are passed to the delete call, with the same
            // uint cast as in the read.
            var resultData = InvokeOcxMethod<int>(ocx => ocx.IVS_OCX_DelCameraSwitchPlanTVWall((uint)tvWallId, strCameraSwitchId));

            if (resultData != 0)
                throw new CoreService.Exceptions.IVSException(resultData.ToString(), "IVS_OCX_DelCameraSwitchPlan failed,when delete localsequence plan.");

            return (0 == resultData);
        }
    }
}
