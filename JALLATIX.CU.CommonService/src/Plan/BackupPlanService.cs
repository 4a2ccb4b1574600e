/*
 * Sends create, get and delete requests for record, image and metadata backup plans to the OCX
 * sdk, then checks each reply. Every method serializes its request entity to XML, passes it to the
 * matching sdk call through InvokeOcxMethod, and either returns data or throws IVSException. The
 * single-plan create and delete calls get back an int code. The batch and get calls get back an
 * XML string, which ProcessOcxResponseMsg splits into ResultCode and BodyXmlNode. The batch
 * methods with a devNum out parameter all work the same way: code 0 is full success, code 1 is
 * partial failure with a per-item ResultList, and any other code throws.
 */
using System;
using System.Collections.Generic;

using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CommonService.Plan
{
    public class BackupPlanService : ServiceBase
    {
        /// <summary>
        /// Create record backup plan for one camera;
        /// </summary>
        /// <param name="backupPlanEntity"> backup plan entity which will add;</param>
        public void CreateBackupPlan(BackupPlanEntity backupPlanEntity)
        {
            int result;
            // Only Pu plans keep the stream type the caller set; for every other plan type,
            // StreamType is overwritten with the main stream before the request is built.
            if (backupPlanEntity.PlanInfo.PlanType != JALLATIX.CU.Entity.Enums.StorageType.Pu)
            {
                //if not transpond the recordplan , the basic stream is main ;
                backupPlanEntity.PlanInfo.StreamType = JALLATIX.CU.Entity.Enums.StreamTypeEnum.MainCode;
            }
            backupPlanEntity.PlanInfo.EventBookmark = JALLATIX.CU.Entity.Enums.YesOrNo.Yes; // 设置回放打点参数为默认值：是
            // Serialization runs after both settings above, so the request XML carries the forced
            // stream type and the Yes bookmark flag.
            string msgReq = Serializer.SerializeToXml(backupPlanEntity);

            // This sdk call returns an int code directly, unlike the Ex variant below, which
            // returns an XML reply string that has to be parsed.
            result = InvokeOcxMethod(sdk => sdk.IVS_OCX_ModifyRecordBackupPlan(msgReq));
            CheckResultThrowException(result);
        }

        /// <summary>
        /// 创建单摄像机备份计划, 多个计划一次下发
        /// </summary>
        /// <param name="backupPlanEntityEx">计划</param>
        /// <returns></returns>
        public List<ResultInfoEntity> CreateBackupPlan(BackupPlanEntityEx backupPlanEntityEx, out int devNum)
        {
            // Stays null unless a ResultList node is found and deserialized, so callers must
            // handle a null return on success too.
            List<ResultInfoEntity> resultInfoList = null;
            var msgReq = Serializer.SerializeToXml(backupPlanEntityEx);

            var response = InvokeOcxMethod(sdk => sdk.IVS_OCX_ModifyRecordBackupPlanEx(msgReq));
            // A null or empty reply is not parsed; it is reported under a fixed exception key
            // instead.
            if (string.IsNullOrEmpty(response))
            {
                throw new IVSException("SaveBackupInfoException", "");
            }

            var result = ProcessOcxResponseMsg(response);

            // DevNumber is read before the result code is checked. A missing node makes
            // SelectSingleNode return null and InnerText throw, and non-numeric text makes
            // int.Parse throw; both are caught. For example, <DevNumber>abc</DevNumber> or no
            // DevNumber at all gives devNum 0.
            try
            {
                devNum = int.Parse(result.BodyXmlNode.SelectSingleNode("DevNumber").InnerText);
            }
            catch (Exception)
            {
                devNum = 0;
            }

            // Code "0" is full success. Per-item results are still returned, but an empty
            // ResultList is replaced by null, so on success the caller gets either null or a
            // non-empty list.
            if (result.ResultCode == "0")
            {
                LogService.Info(string.Format("[BackupPlanService:CreateBackupPlanEx]Success!"));

                var infoNodes = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (infoNodes != null)
                {
                    resultInfoList = Serializer.DeserializeToList<ResultInfoEntity>(infoNodes);
                    if (resultInfoList != null && resultInfoList.Count == 0)
                    {
                        resultInfoList = null;
                    }
                }                
            }
            else if (result.ResultCode == "1") // 部分失败
            {
                // Code "1" is partial failure. Nothing is thrown, and the ResultList is returned
                // exactly as deserialized, even when empty, so the caller must look at the items
                // to see which ones failed.
                LogService.Info(string.Format("[BackupPlanService:CreateBackupPlanEx]Fail for part!"));

                var infoNodes = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (infoNodes != null)
                {
                    resultInfoList = Serializer.DeserializeToList<ResultInfoEntity>(infoNodes);
                }
            }
            else
            {
                // Any other code, including a non-numeric one, becomes the key of the thrown
                // exception.
                throw new IVSException(result.ResultCode, "");
            }

            return resultInfoList;
        }

        /// <summary>
        /// Create image backup plan for one camera;
        /// </summary>
        /// <param name="backupPlanEntity"> backup plan entity which will add;</param>
        public void CreateBackupPlan(NvrBackupPlanEntity backupPlanEntity)
        {
            int result;
            //if not transpond the recordplan , the basic stream is main ;
            backupPlanEntity.PlanInfo.StreamType = JALLATIX.CU.Entity.Enums.StreamTypeEnum.MainCode;

            // Unlike the record-plan overload, the main stream is forced here for every plan, with
            // no Pu exception, and the request goes to the image backup sdk call.
            backupPlanEntity.PlanInfo.EventBookmark = JALLATIX.CU.Entity.Enums.YesOrNo.Yes; // 设置回放打点参数为默认值：是
            string msgReq = Serializer.SerializeToXml(backupPlanEntity);

            result = InvokeOcxMethod(sdk => sdk.IVS_OCX_ModifyImgBackupPlan(msgReq));
            CheckResultThrowException(result);
        }

        /// <summary>
        /// 创建备份计划
        /// </summary>
        /// <param name="backupPlanEntity"></param>
        /// <returns></returns>
        public void CreateMetaDataBackupPlan(BackupPlanEntity backupPlanEntity)
        {
            int result;
            // No stream or bookmark defaults are applied to metadata plans; the entity is
            // serialized exactly as given.
            var msgReq = Serializer.SerializeToXml(backupPlanEntity);

            result = InvokeOcxMethod(sdk => sdk.IVS_OCX_ModifyMetadataBackupPlan(msgReq));
            CheckResultThrowException(result);
        }

        /// <summary>
        /// 配置元数据备份计划
        /// </summary>
        /// <param name="backupPlanEntityEx"></param>
        public void CreateMetaDataBackupPlanEx(BackupPlanEntityEx backupPlanEntityEx)
        {
            var msgReq = Serializer.SerializeToXml(backupPlanEntityEx);

            // Uses the same batch metadata sdk call as CreateBatchMetaDataBackupPlan, but ignores
            // DevNumber and ResultList and keeps only the overall code.
            var response = InvokeOcxMethod(sdk => sdk.IVS_OCX_ModifyBatchMetadataBackupPlan(msgReq));
            var result = ProcessOcxResponseMsg(response);

            // int.Parse throws FormatException if ResultCode is not numeric. A partial-failure "1"
            // therefore reaches CheckResultThrowException as the integer 1.
            var resultCode = int.Parse(result.ResultCode);
            CheckResultThrowException(resultCode); 
        }

        /// <summary>
        /// 配置批量元数据备份计划
        /// </summary>
        /// <param name="backupPlanEntityEx"></param>
        public List<ResultInfoEntity> CreateBatchMetaDataBackupPlan(BackupPlanEntityEx backupPlanEntityEx, out int devNum)
        {
            List<ResultInfoEntity> resultInfoList = null;
            var msgReq = Serializer.SerializeToXml(backupPlanEntityEx);

            var response = InvokeOcxMethod(sdk => sdk.IVS_OCX_ModifyBatchMetadataBackupPlan(msgReq));
            // Follows the same flow as the batch overload of CreateBackupPlan, but uses the
            // metadata sdk call and its own exception key for an empty reply.
            if (string.IsNullOrEmpty(response))
            {
                throw new IVSException("SaveMetaDataBackupInfoException", "");
            }

            var result = ProcessOcxResponseMsg(response);
            try
            {
                // A missing or non-numeric DevNumber falls through to the catch and gives devNum
                // 0.
                devNum = int.Parse(result.BodyXmlNode.SelectSingleNode("DevNumber").InnerText);
            }
            catch (Exception)
            {
                devNum = 0;
            }

            if (result.ResultCode == "0")
            {
                LogService.Info(string.Format("[BackupPlanService:CreateMetadataBackupPlanEx]Success!"));
                var infoNodes = result.BodyXmlNode.SelectSingleNode("ResultList");    
                if (infoNodes != null)
                {
                    resultInfoList = Serializer.DeserializeToList<ResultInfoEntity>(infoNodes);
                    // As with the batch record plan, an empty success list is turned into null,
                    // while the partial-failure branch below keeps an empty list.
                    if (resultInfoList != null && resultInfoList.Count == 0)
                    {
                        resultInfoList = null;
                    }
                }            
            }
            else if (result.ResultCode == "1") // 部分失败
            {
                LogService.Info(string.Format("[BackupPlanService:CreateMetadataBackupPlanEx]Fail for part!"));
                var infoNodes = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (infoNodes != null)
                {
                    resultInfoList = Serializer.DeserializeToList<ResultInfoEntity>(infoNodes);
                }
            }
            else
            {
                throw new IVSException(result.ResultCode, "");
            }

            return resultInfoList;
        }

        /// <summary>
        /// 获取备份计划
        /// </summary>
        /// <param name="msgReqEntity"></param>
        /// <returns></returns>
        public BackupPlanEntity GetBackupPlan(BackupPlanReqEntity msgReqEntity)
        {
            BackupPlanEntity backupPlanEntity = new BackupPlanEntity();
            var msgReq = Serializer.SerializeToXml(msgReqEntity);

            var response = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetRecordBackupPlan(msgReq));
            var result = ProcessOcxResponseMsg(response);

            // Only "0" is accepted here, so a "1" reply also throws rather than returning a
            // partial plan.
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "");
            }
            // The whole body node is deserialized as the plan, not a named child node.
            backupPlanEntity = Serializer.DeserializeToEntity<BackupPlanEntity>(result.BodyXmlNode);

            return backupPlanEntity;
        }

        /// <summary>
        /// 获取备份计划
        /// </summary>
        /// <param name="msgReqEntity"></param>
        /// <returns></returns>
        public NvrBackupPlanEntity GetBackupPlan(NvrBackupPlanReqEntity msgReqEntity)
        {
            NvrBackupPlanEntity backupPlanEntity = new NvrBackupPlanEntity();

            var msgReq = Serializer.SerializeToXml(msgReqEntity);

            var response = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetImgBackupPlan(msgReq));
            var result = ProcessOcxResponseMsg(response);

            // Any non-zero code throws, and the code itself is the exception key.
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "");
            }

            // The image plan is read from the whole body node, the same way as the record plan.
            backupPlanEntity = Serializer.DeserializeToEntity<NvrBackupPlanEntity>(result.BodyXmlNode);

            return backupPlanEntity;
        }

        /// <summary>
        /// 查询元数据备份计划
        /// </summary>
        /// <param name="msgReqEntity"></param>
        /// <returns></returns>
        public BackupPlanEntity GetMetaDataBackupPlan(BackupPlanReqEntity msgReqEntity)
        {
            BackupPlanEntity backupPlanEntity = new BackupPlanEntity();
            var msgReq = Serializer.SerializeToXml(msgReqEntity);

            var response = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetMetadataBackupPlan(msgReq));
            var result = ProcessOcxResponseMsg(response);

            // Same check as the record-plan read: only code "0" gets as far as deserialization.
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "");
            }

            backupPlanEntity = Serializer.DeserializeToEntity<BackupPlanEntity>(result.BodyXmlNode);

            return backupPlanEntity;
        }

        /// <summary>
        /// Delete record backup plan for one camera;
        /// </summary>
        /// <param name="msgReqEntity"> request entity of the plan to delete;</param>
        public void DelBackupPlan(BackupPlanDelReqEntity msgReqEntity)
        {
            var msgReq = Serializer.SerializeToXml(msgReqEntity);
            // For this plain int call, 0 is logged as success and any other code is thrown as its
            // decimal string; for example, -1 becomes key "-1".
            int result = InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteRecordBackupPlan(msgReq));
            if (0 == result)
            {
                LogService.Info(string.Format("[BackupPlanService:DelBackupPlan]Success!"));
            }
            else
            {
                throw new IVSException(result.ToString(), "");
            }
        }

        /// <summary>
        /// 删除单摄像机备份计划, 多个计划一次下发
        /// </summary>
        /// <param name="msgReqEntity">计划</param>
        /// <returns></returns>
        public List<ResultInfoEntity> DelBackupPlan(BackupPlanDelReqEntityEx msgReqEntity, out int devNum)
        {
            List<ResultInfoEntity> resultInfoList = null;
            var msgReq = Serializer.SerializeToXml(msgReqEntity);

            // This batch delete parses the reply without a prior empty-string check and then
            // follows the same DevNumber and code 0/1 rules as the batch create.
            var response = InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteRecordBackupPlanEx(msgReq));
            var result = ProcessOcxResponseMsg(response);

            try
            {
                devNum = int.Parse(result.BodyXmlNode.SelectSingleNode("DevNumber").InnerText);
            }
            catch (Exception)
            {
                devNum = 0;
            }

            if (result.ResultCode == "0")
            {
                LogService.Info(string.Format("[BackupPlanService:DelBackupPlan]Success!"));
                var infoNodes = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (infoNodes != null)
                {
                    resultInfoList = Serializer.DeserializeToList<ResultInfoEntity>(infoNodes);
                    if (resultInfoList != null && resultInfoList.Count == 0)
                    {
                        // An empty success list becomes null, matching the batch create methods.
                        resultInfoList = null;
                    }
                }           
            }
            else if (result.ResultCode == "1") // 部分失败
            {
                LogService.Info(string.Format("[BackupPlanService:DelBackupPlan]Fail for part!"));
                var infoNodes = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (infoNodes != null)
                {
                    resultInfoList = Serializer.DeserializeToList<ResultInfoEntity>(infoNodes);
                }
            }
            else
            {
                throw new IVSException(result.ResultCode, "");
            }

            return resultInfoList;
        }

        /// <summary>
        /// Delete image backup plan for one camera;
        /// </summary>
        /// <param name="msgReqEntity"> request entity of the plan to delete;</param>
        public void DelBackupPlan(NvrBackupPlanDelReqEntity msgReqEntity)
        {
            string msgReq = Serializer.SerializeToXml(msgReqEntity);


            // Same pattern as the record delete, but uses the image backup sdk call.
            int result = InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteImgBackupPlan(msgReq));
            if (0 == result)
            {
                LogService.Info(string.Format("[BackupPlanService:DelNvrBackupPlan]Success!"));
            }
            else
            {
                throw new IVSException(result.ToString(), "");
            }
        }

        /// <summary>
        /// 删除备份计划
        /// </summary>
        /// <param name="msgReqEntity"></param>
        /// <returns></returns>
        public void DelMetaDataBackupPlan(BackupPlanDelReqEntity msgReqEntity)
        {
            string msgReq = Serializer.SerializeToXml(msgReqEntity);

            // Same pattern again, but uses the metadata sdk call.
            int result = InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteMetadataBackupPlan(msgReq));
            if (0 == result)
            {
                LogService.Info(string.Format("[BackupPlanService:DelMetaDataBackupPlan]Success!"));
            }
            else
            {
                throw new IVSException(result.ToString(), "");
            }
        }

        /// <summary>
        /// 删除批量元数据备份计划
        /// </summary>
        /// <param name="msgReqEntity"></param>
        /// <returns></returns>
        public List<ResultInfoEntity> DelBatchMetaDataBackupPlan(BackupPlanDelReqEntityEx msgReqEntity, out int devNum)
        {
            List<ResultInfoEntity> resultInfoList = null;
            var msgReq = Serializer.SerializeToXml(msgReqEntity);

            var response = InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteBatchMetadataBackupPlan(msgReq));
            // An empty reply throws under its own fixed key before any parsing.
            if (string.IsNullOrEmpty(response))
            {
                throw new IVSException("DelBatchMetaDataBackupPlanException", "");
            }

            var result = ProcessOcxResponseMsg(response);
            try
            {
                // Parse failures of DevNumber give devNum 0, as in the other batch methods.
                devNum = int.Parse(result.BodyXmlNode.SelectSingleNode("DevNumber").InnerText);
            }
            catch (Exception)
            {
                devNum = 0;
            }

            if (result.ResultCode == "0")
            {
                LogService.Info(string.Format("[BackupPlanService:DelBatchMetaDataBackupPlan]Success!"));

                var infoNodes = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (infoNodes != null)
                {
                    resultInfoList = Serializer.DeserializeToList<ResultInfoEntity>(infoNodes);
                    if (resultInfoList != null && resultInfoList.Count == 0)
                    {
                        resultInfoList = null;
                    }
                }
            }
            else if (result.ResultCode == "1") // 部分失败
            {
                LogService.Info(string.Format("[BackupPlanService:DelBatchMetaDataBackupPlan]Fail for part!"));
                var infoNodes = result.BodyXmlNode.SelectSingleNode("ResultList");
                if (infoNodes != null)
                {
                    // The partial-failure list is returned even when it is empty.
                    resultInfoList = Serializer.DeserializeToList<ResultInfoEntity>(infoNodes);
                }
            }
            else
            {
                throw new IVSException(result.ResultCode, "");
            }

            return resultInfoList;
        }


        /// <summary>
        /// 删除批量元数据备份计划
        /// </summary>
        /// <param name="msgReqEntityEx"></param>
        /// <returns></returns>
        public void DelBatchMetaDataBackupPlan(BackupPlanDelReqEntityEx msgReqEntityEx)
        {
            var msgReq = Serializer.SerializeToXml(msgReqEntityEx);

            // This overload uses the same sdk call as the out-parameter overload above but
            // discards the per-item results.
            var response = InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteBatchMetadataBackupPlan(msgReq));
            var result = ProcessOcxResponseMsg(response);

            // A non-numeric code throws FormatException here.
            var resultCode = int.Parse(result.ResultCode);
            // Only 0 counts as success; every other number, including the partial-failure 1, is
            // thrown.
            if (0 == resultCode)
            {
                LogService.Info(string.Format("[BackupPlanService:DelBatchMetaDataBackupPlan]Success!"));
            }
            else
            {
                throw new IVSException(resultCode.ToString(), "");
            }
        }

    }
}
