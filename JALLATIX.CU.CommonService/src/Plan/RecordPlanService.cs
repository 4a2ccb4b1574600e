/*
 * Wraps record-plan operations (create, delete, read a plan, and read a camera's record status) as
 * calls into the OCX control. Each request entity is serialized to XML and passed to an IVS_OCX_
 * method through the inherited InvokeOcxMethod. The reply string is parsed by the inherited
 * ProcessOcxResponseMsg into an OcxResult, and its ResultCode decides the outcome. In the create
 * and delete methods, "0" is logged as success and "1" as partial failure. Any other code becomes
 * an IVSException carrying that code. Per-item outcomes come back as ResultInfoEntity lists read
 * from the ResultList node, and the Ex variants also report a DevNumber count through an out
 * parameter.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using Utils = JALLATIX.EIVS.CoreService.Utils;
using System.Collections.Generic;
using System.Xml;

namespace JALLATIX.CU.CommonService.Plan
{
    /// <summary>
    /// 录像计划
    /// </summary>

    public class RecordPlanService: ServiceBase
    {
        /// <summary>
        /// 增加录像计划
        /// </summary>
        public List<ResultInfoEntity> CreateRecordPlan(MsgAllocRecordPlanReqEntity msgAllocRecordPlanReqEntity)
        {
            // This stays null unless a ResultList node is present, so callers also get null when
            // the body carries no per-item results.
            List<ResultInfoEntity> lstResultInfoEntity = null;
            string msgReq = Utils.Serializer.SerializeToXml(msgAllocRecordPlanReqEntity);
            string msgRsp = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_ModifyRecordPlan(msgReq));
            // An empty or null reply counts as failure before any parsing, and it is raised with a
            // fixed code rather than one taken from the response.
            if (string.IsNullOrEmpty(msgRsp))
            {
                throw new IVSException("RecordManagementException", "create record plan fail");
            }
            OcxResult result = ProcessOcxResponseMsg(msgRsp);
            // Result codes are compared as strings, and only "0" and "1" return normally.
            if (result.ResultCode == "0")
            {
                LogService.Info(string.Format("[{0}:{1}]Success!", "RecordPlanService", "CreateRecordPlan"));
                XmlNode lstResNode = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (lstResNode != null)
                {
                    lstResultInfoEntity = Utils.Serializer.DeserializeToList<ResultInfoEntity>(lstResNode);
                    // On full success an empty list is turned into null, so callers can test for
                    // null alone to know that no item-level results were reported.
                    if (lstResultInfoEntity != null && lstResultInfoEntity.Count == 0)
                    {
                        lstResultInfoEntity = null;
                    }
                }
            }
            else if (result.ResultCode == "1")
            {
                LogService.Info(string.Format("[{0}:{1}]Fail for part!", "RecordPlanService", "CreateRecordPlan"));
                XmlNode lstResNode = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (lstResNode != null)
                {
                    // Unlike the success branch, this branch returns an empty list as it is
                    // instead of turning it into null.
                    lstResultInfoEntity = Utils.Serializer.DeserializeToList<ResultInfoEntity>(lstResNode);
                }
            }
            else
            {
                // Any other code, including a non-numeric one, surfaces as an exception with that
                // code and an empty message.
                throw new IVSException(result.ResultCode, "");
            }
            return lstResultInfoEntity;
        }


        /// <summary>
        /// 一次性发送指定摄像机列表的添加的录像计划
        /// </summary>
        /// <param name="msgAllocRecordPlanReqEntity"></param>
        /// <param name="devNum">开启计划成功的调度单元数</param>
        /// <returns></returns>
        public List<ResultInfoEntity> CreateRecordPlanEx(MsgAllocRecordPlanReqEntity msgAllocRecordPlanReqEntity, out int devNum)
        {
            List<ResultInfoEntity> lstResultInfoEntity = null;
            string msgReq = Utils.Serializer.SerializeToXml(msgAllocRecordPlanReqEntity);
            string msgRsp = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_ModifyRecordPlanEx(msgReq));
            if (string.IsNullOrEmpty(msgRsp))
            {
                throw new IVSException("RecordManagementException", "create record plan fail");
            }
            OcxResult result = ProcessOcxResponseMsg(msgRsp);
            // DevNumber is read before the result code is checked, so it is filled for both "0"
            // and "1". When the code leads to a throw, the caller never sees the value.
            try
            {
                devNum = int.Parse(result.BodyXmlNode.SelectSingleNode("DevNumber").InnerText);
            }
            catch (System.Exception)
            {
                // A missing DevNumber node makes SelectSingleNode return null, so reading
                // InnerText throws and the count falls back to 0. Text that is not an int, such as
                // "abc" or a value above int.MaxValue, also falls back to 0, while text "3" yields
                // 3.
                devNum = 0;
            }
            // From here the branches match CreateRecordPlan, including collapsing an empty success
            // list to null.
            if (result.ResultCode == "0")
            {
                LogService.Info(string.Format("[{0}:{1}]Success!", "RecordPlanService", "CreateRecordPlan"));
                XmlNode lstResNode = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (lstResNode != null)
                {
                    lstResultInfoEntity = Utils.Serializer.DeserializeToList<ResultInfoEntity>(lstResNode);
                    if (lstResultInfoEntity != null && lstResultInfoEntity.Count == 0)
                    {
                        lstResultInfoEntity = null;
                    }
                }
            }
            else if (result.ResultCode == "1")
            {
                LogService.Info(string.Format("[{0}:{1}]Fail for part!", "RecordPlanService", "CreateRecordPlan"));
                XmlNode lstResNode = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (lstResNode != null)
                {
                    lstResultInfoEntity = Utils.Serializer.DeserializeToList<ResultInfoEntity>(lstResNode);
                }
            }
            else
            {
                throw new IVSException(result.ResultCode, "");
            }
            return lstResultInfoEntity;
        }




        /// <summary>
        /// 获取录像计划
        /// </summary>
        public MsgGetRecordPlanRspEntity GetRecordPlan(MsgGetRecordPlanReqEntity msgReqEntity)
        {
            string msgReq = Utils.Serializer.SerializeToXml(msgReqEntity);
            string msgRsp = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetRecordPlan(msgReq));
            OcxResult result = ProcessOcxResponseMsg(msgRsp);
            // A query has no partial-success case, so anything other than "0" throws.
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "");
            }
            // The whole response body, not a child node, is deserialized into the response entity.
            return Utils.Serializer.DeserializeToEntity<MsgGetRecordPlanRspEntity>(result.BodyXmlNode);
        }

        /// <summary>
        /// 删除录像计划
        /// </summary>
        public List<ResultInfoEntity> DelRecordPlan(MsgDelRecordPlanReqEntity msgReqEntity)
        {
            // This stays null on success, because ResultList is read only for code "1", so a
            // non-null list here always means partial failure.
            List<ResultInfoEntity> lstResultInfoEntity = null;

            string msgReq = Utils.Serializer.SerializeToXml(msgReqEntity);

            string msgRsp = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_DeleteRecordPlan(msgReq));

            OcxResult result = ProcessOcxResponseMsg(msgRsp);
            if (result.ResultCode == "0")
            {
                LogService.Info(string.Format("[{0}:{1}]Success!", "RecordPlanService", "DelRecordPlan"));
            }
            else if (result.ResultCode == "1")
            {
                LogService.Info(string.Format("[{0}:{1}]Fail for part!", "RecordPlanService", "DelRecordPlan"));
                XmlNode lstResNode = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (lstResNode != null)
                {
                    lstResultInfoEntity = Utils.Serializer.DeserializeToList<ResultInfoEntity>(lstResNode);
                }
            }
            else
            {
                throw new IVSException(result.ResultCode, "");
            }

            return lstResultInfoEntity;
        }

        /// <summary>
        /// 一次性删除列表中录像计划
        /// </summary>
        /// <param name="msgReqEntity"></param>
        /// <param name="devNum">成功的调度单元数</param>
        /// <returns></returns>
        public List<ResultInfoEntity> DelRecordPlanEx(MsgDelRecordPlanReqEntity msgReqEntity, out int devNum)
        {
            List<ResultInfoEntity> lstResultInfoEntity = null;

            string msgReq = Utils.Serializer.SerializeToXml(msgReqEntity);

            string msgRsp = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_DeleteRecordPlanEx(msgReq));

            OcxResult result = ProcessOcxResponseMsg(msgRsp);
            // DevNumber is handled as in CreateRecordPlanEx: it becomes 0 when the node is absent
            // or its text cannot be parsed as an int.
            try
            {
                devNum = int.Parse(result.BodyXmlNode.SelectSingleNode("DevNumber").InnerText);
            }
            catch (System.Exception)
            {
                devNum = 0;
            }
            // Unlike DelRecordPlan, this variant also reads ResultList on success, and it
            // collapses an empty list to null.
            if (result.ResultCode == "0")
            {
                LogService.Info(string.Format("[{0}:{1}]Success!", "RecordPlanService", "DelRecordPlan"));
                XmlNode lstResNode = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (lstResNode != null)
                {
                    lstResultInfoEntity = Utils.Serializer.DeserializeToList<ResultInfoEntity>(lstResNode);
                    if (lstResultInfoEntity != null && lstResultInfoEntity.Count == 0)
                    {
                        lstResultInfoEntity = null;
                    }
                }
            }
            else if (result.ResultCode == "1")
            {
                LogService.Info(string.Format("[{0}:{1}]Fail for part!", "RecordPlanService", "DelRecordPlan"));
                XmlNode lstResNode = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (lstResNode != null)
                {
                    lstResultInfoEntity = Utils.Serializer.DeserializeToList<ResultInfoEntity>(lstResNode);
                }
            }
            else
            {
                throw new IVSException(result.ResultCode, "");
            }

            return lstResultInfoEntity;
        }
        
        /// <summary>
        /// 获取录像状态
        /// </summary>
        public MsgGetRecordStateRspEntity GetRecordState(string cameraCode, StorageType recordMethod)
        {
            MsgGetRecordStateRspEntity rspEntity;

            // The StorageType value is passed to the OCX as its underlying number converted to
            // uint.
            string msgRsp = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetRecordStatus(cameraCode, (uint)recordMethod));

            OcxResult result = ProcessOcxResponseMsg(msgRsp);
            if (result.ResultCode == "0")
            {
                // The body is deserialized only when the code is "0", and every other code throws
                // before the return.
                rspEntity = Utils.Serializer.DeserializeToEntity<MsgGetRecordStateRspEntity>(result.BodyXmlNode);
            }
            else
            {
                throw new IVSException(result.ResultCode, "");
            }

            return rspEntity;
        }
    }
}
