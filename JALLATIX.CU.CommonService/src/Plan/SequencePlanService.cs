/*
 * Manages camera switch plans, both those local to the client and those for a TV wall, by passing
 * each request to a matching IVS_OCX_ method through the inherited InvokeOcxMethod. Add and delete
 * calls get back an int, where 0 means success and any other value is thrown as an IVSException
 * carrying that number, so these methods return true whenever they return at all. Add calls
 * serialize the plan entity, pass the text through the inherited GetContentXml and prefix an XML
 * declaration before sending. Get calls parse the reply with ProcessOcxResponseMsg and deserialize
 * the CameraSwitchPlan or CameraSwitchPlanList node from the body.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using System.Collections.Generic;
using System.Xml;

namespace JALLATIX.CU.CommonService.Plan
{
    /// <summary>
    /// 视频轮巡计划的增删改
    /// </summary>
    public class SequencePlanService : ServiceBase
    {
        /// <summary>
        /// 添加客户端本地视频轮巡计划 newCameraSwitchPlan为视频轮巡计划实例
        /// </summary>
        /// <param name="newCameraSwitchPlan"></param>
        /// <returns></returns>
        public bool AddCameraSwitchPlan(CameraSwitchPlanEntity newCameraSwitchPlan)
        {
            string xmlConfigFile = Serializer.SerializeToXml<CameraSwitchPlanEntity>(newCameraSwitchPlan);
            // A fixed UTF-8 XML declaration goes in front of the text that GetContentXml returns
            // for the serialized plan, forming the full request string.
            string requestXml = @"<?xml version=""1.0"" encoding=""utf-8""?>" + GetContentXml(xmlConfigFile);
            int iRet = InvokeOcxMethod<int>(ocx => ocx.IVS_OCX_AddCameraSwitchPlan(requestXml));  //调用OCX执行添加
            if (iRet != 0)
            {
                throw new IVSException(iRet.ToString(), "IVS_OCX_AddCameraSwitchPlan failed,when add or save edited localsequence plan.");
            }
            // This is always true at this point, since any non-zero code has already thrown.
            return (iRet == 0);
        }


        /// <summary>
        /// 查询指定的客户端本地视频轮巡计划，strCameraSwitchId为id
        /// </summary>
        /// <param name="strCameraSwitchId"></param>
        /// <returns></returns>
        public CameraSwitchPlanEntity GetCameraSwitchPlan(string strCameraSwitchId)
        {

            string ResultString = InvokeOcxMethod<string>(ocx => ocx.IVS_OCX_GetCameraSwitchPlan(strCameraSwitchId));//调用OCX查询视频轮巡
            OcxResult Result = ProcessOcxResponseMsg(ResultString);
            // A failed query does not throw; it yields a new default CameraSwitchPlanEntity. A
            // successful reply without a CameraSwitchPlan node yields null, so callers must handle
            // both shapes.
            if (Result.ResultCode != "0")
            {
                return new CameraSwitchPlanEntity();
            }

            if (Result.BodyXmlNode.SelectSingleNode("CameraSwitchPlan") == null) return null;

            CameraSwitchPlanEntity cameraSequencePlan = Serializer.DeserializeToEntity<CameraSwitchPlanEntity>(Result.BodyXmlNode.SelectSingleNode("CameraSwitchPlan"));

            return cameraSequencePlan;
        }



        /// <summary>
        /// 删除客户端本地视频轮巡计划，strCameraSwitchId为id
        /// </summary>
        /// <param name="strCameraSwitchId"></param>
        /// <returns></returns>
        public bool DelCameraSwitchPlan(string strCameraSwitchId)
        {
            int iRet = InvokeOcxMethod<int>(ocx => ocx.IVS_OCX_DelCameraSwitchPlan(strCameraSwitchId));  //调用OCX删除视频轮巡计划

            // This uses the same contract as the add methods, where 0 returns true and any other
            // value throws with that number as the code.
            if (iRet != 0)
            {
                throw new IVSException(iRet.ToString(), "IVS_OCX_DelCameraSwitchPlan failed,when delete localsequence plan.");
            }
            return (iRet == 0);
        }


        /// <summary>
        /// 添加电视墙视频轮巡计划 newCameraSwitchPlan为视频轮巡计划实例
        /// </summary>
        /// <param name="newCameraSwitchPlan"></param>
        /// <returns></returns>
        public bool AddCameraSwitchPlanTvWall(CameraSwitchPlanEntity newCameraSwitchPlan)
        {
            string xmlConfigFile = Serializer.SerializeToXml<CameraSwitchPlanEntity>(newCameraSwitchPlan);
            // The request is built the same way as for the local plan, and only the OCX method
            // that receives it differs.
            string requestXml = @"<?xml version=""1.0"" encoding=""utf-8""?>" + GetContentXml(xmlConfigFile);
            int iRet = InvokeOcxMethod<int>(ocx => ocx.IVS_OCX_AddCameraSwitchPlanTVWall(requestXml));

            if (iRet != 0)
            {
                throw new IVSException(iRet.ToString(), "IVS_OCX_AddCameraSwitchPlan failed,when add or save edited localsequence plan.");
            }
            return (iRet == 0);
        }

        /// <summary>
        /// 查询指定的客户端本地视频轮巡计划，tvWallId为电视墙ID，strCameraSwitchId为id
        /// </summary>
        /// <param name="tvWallId"></param>
        /// <param name="strCameraSwitchId"></param>
        /// <returns></returns>
        public CameraSwitchPlanEntity GetCameraSwitchPlanTvWall(int tvWallId, string strCameraSwitchId)
        {

            // tvWallId is converted to uint without a range check, so in the default unchecked
            // context a negative id such as -1 becomes 4294967295.
            string ResultString = InvokeOcxMethod<string>(ocx => ocx.IVS_OCX_GetCameraSwitchPlanTVWall((uint)tvWallId, strCameraSwitchId));//调用OCX查询视频轮巡
            OcxResult Result = ProcessOcxResponseMsg(ResultString);
            if (Result.ResultCode != "0")
            {
                // This fails the same way as GetCameraSwitchPlan: an empty entity on a non-zero
                // code, and null when the node is absent.
                return new CameraSwitchPlanEntity();
            }

            if (Result.BodyXmlNode.SelectSingleNode("CameraSwitchPlan") == null) return null;

            CameraSwitchPlanEntity cameraSwitchPlan = Serializer.DeserializeToEntity<CameraSwitchPlanEntity>(Result.BodyXmlNode.SelectSingleNode("CameraSwitchPlan"));

            return cameraSwitchPlan;
        }

        /// <summary>
        /// 删除客户端本地视频轮巡计划，tvWallId为电视墙ID,strCameraSwitchId为id
        /// </summary>
        /// <param name="tvWallId"></param>
        /// <param name="strCameraSwitchId"></param>
        /// <returns></returns>
        public bool DelCameraSwitchPlanTvWall(int tvWallId, string strCameraSwitchId)
        {
            // tvWallId goes through the same uint conversion as in GetCameraSwitchPlanTvWall
            // before the OCX delete call.
            int iRet = InvokeOcxMethod<int>(ocx => ocx.IVS_OCX_DelCameraSwitchPlanTVWall((uint)tvWallId, strCameraSwitchId));  //调用OCX删除视频轮巡计划

            if (iRet != 0)
            {
                throw new IVSException(iRet.ToString(), "IVS_OCX_DelCameraSwitchPlan failed,when delete localsequence plan.");
            }
            return (iRet == 0);
        }

        /// <summary>
        /// 获取视频轮巡计划列表
        /// </summary>
        /// <returns></returns>
        public List<CameraSwitchPlanEntity> GetCameraSwitchPlanList()
        {
            string ResultString = InvokeOcxMethod<string>((ocx) => ocx.IVS_OCX_GetCameraSwitchPlanList());

            OcxResult Result = ProcessOcxResponseMsg(ResultString);

            // Unlike the single-plan lookups, a failed list query throws instead of returning an
            // empty value.
            if (Result.ResultCode != "0")
            {
                //引擎中抛出具体原因
                throw new IVSException(Result.ResultCode, "IVS_OCX_GetCameraSwitchPlanList exception");
            }
            XmlNode CameraSequencePlanListNode = Result.BodyXmlNode.SelectSingleNode("CameraSwitchPlanList");
            // A reply without a CameraSwitchPlanList node gives null rather than an empty list.
            if (CameraSequencePlanListNode == null) return null;
            List<CameraSwitchPlanEntity> cameraSequencePlanList = Serializer.DeserializeToList<CameraSwitchPlanEntity>(CameraSequencePlanListNode);
            return cameraSequencePlanList;
        }

        /// <summary>
        /// 电视墙下获取视频轮巡计划列表
        /// </summary>
        /// <returns></returns>
        public List<CameraSwitchPlanEntity> GetCameraSwitchPlanListTvWall()
        {
            string ResultString = InvokeOcxMethod<string>((ocx) => ocx.IVS_OCX_GetCameraSwitchPlanListTVWall());

            OcxResult Result = ProcessOcxResponseMsg(ResultString);

            // This follows the same contract as GetCameraSwitchPlanList, and only the OCX method
            // called differs; it takes no TV wall id.
            if (Result.ResultCode != "0")
            {
                //引擎中抛出具体原因
                throw new IVSException(Result.ResultCode, "IVS_OCX_GetCameraSwitchPlanList exception");
            }
            XmlNode CameraSequencePlanListNode = Result.BodyXmlNode.SelectSingleNode("CameraSwitchPlanList");
            if (CameraSequencePlanListNode == null) return null;
            List<CameraSwitchPlanEntity> cameraSequencePlanList = Serializer.DeserializeToList<CameraSwitchPlanEntity>(CameraSequencePlanListNode);
            return cameraSequencePlanList;
        }
    }
}
