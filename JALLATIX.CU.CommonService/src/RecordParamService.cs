/*
 * Reads and writes camera recording policy, the stream used for recording and storage-redundancy
 * settings through the OCX control. Most setters take the OCX's integer return and throw
 * IVSException when it is non-zero. The batch policy setter instead parses an XML reply whose
 * result code separates full success, partial failure and error. Getters reject an empty reply,
 * require ResultCode "0" from ProcessOcxResponseMsg, and then either deserialize the body or read
 * one element from it. SetPuStreamID and GetPuStreamID both pass 19 as the first device-config
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.Enums;


namespace JALLATIX.CU.CommonService
{
    public class RecordParamService : ServiceBase
    {
        #region 录像参数设置

        /// <summary>
        /// 设置录像策略[SetRecordParam]
        /// </summary>
        /// <param name="msgReqEntity">录像策略参数<MsgRecordPolicyEntity></param>
        /// <returns></returns>
        public int SetRecordParam(
            MsgRecordPolicyEntity msgReqEntity
        )
        {
            #region 定义变量
            // Starts at 0 and is overwritten by the OCX return; since non-zero values throw, the
            // method returns 0 whenever it returns.
            int iReturn = 0;
            #endregion

            #region 设置录像策略
            #region 1)请求xml
            string msgReq = Serializer.SerializeToXml(msgReqEntity);
            #endregion

            #region 2)调用SDK
            // The whole policy entity is serialized and handed over; this call answers with an
            // integer code, not XML.
            iReturn = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetRecordPolicyByTime(msgReq));
            #endregion

            #region 3)处理返回结果
            if (0 != iReturn)
            {
                throw new IVSException(iReturn, "");
            }
            #endregion
            #endregion

            return iReturn;
        }

        /// <summary>
        /// 设置录像策略[SetRecordParamEx]
        /// </summary>
        /// <param name="msgReqEntity">录像策略参数<MsgBatchRecordPolicyEntity></param>
        /// <returns></returns>
        public List<ResultInfoEntity> SetRecordParamEx(
            MsgBatchRecordPolicyEntity msgReqEntity,
            out int devNum
        )
        {
            // Stays null unless a non-empty ResultList is found on full success, or any ResultList
            // on partial failure.
            List<ResultInfoEntity> resultEntityList = null;
            #region 设置录像策略

            #region 1)请求xml

            string msgReq = Serializer.SerializeToXml(msgReqEntity);

            #endregion

            #region 2)调用SDK

            string strResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetRecordPolicyByTimeEx(msgReq));
            // A null or empty reply throws the "RecordManagementException" code before any
            // parsing.
            if (String.IsNullOrEmpty(strResult))
            {
                throw new IVSException("RecordManagementException", "");
            }
            #endregion

            #region 3)处理返回结果

            var result = ProcessOcxResponseMsg(strResult);

            #endregion

            #region 3)处理设备个数

            try
            {
                // devNum is read before the result code is examined, so it is assigned on every
                // path that reaches the switch. A body with <DevNumber>3</DevNumber> gives 3. A
                // missing element or text such as "abc" lands in the catch and gives 0.
                devNum = Int32.Parse(result.BodyXmlNode.SelectSingleNode("DevNumber").InnerText);
            }
            catch (Exception)
            {
                devNum = 0;
            }

            #endregion

            #region 4)处理结果信息

            switch (result.ResultCode)
            {
                // "0" is full success for every device in the batch.
                case "0":
                    LogService.Info(string.Format("[RecordPlanService:SetRecordParamEx]Success!"));

                    if (result.BodyXmlNode.SelectSingleNode("ResultList") != null)
                    {
                        resultEntityList = Serializer.DeserializeToList<ResultInfoEntity>(result.BodyXmlNode.SelectSingleNode("ResultList"));
                    }

                    // On full success an empty list is turned into null, so callers see null both
                    // when ResultList is absent and when it has no entries.
                    if (resultEntityList != null && resultEntityList.Count == 0)
                    {
                        resultEntityList = null;
                    }
                    break;
                // "1" means some devices failed. The per-device list is returned as deserialized,
                // even when it is empty, because this branch has no null normalization.
                case "1":
                    LogService.Info(string.Format("[RecordPlanService:SetRecordParamEx]Fail for part!"));

                    if (result.BodyXmlNode.SelectSingleNode("ResultList") != null)
                    {
                        resultEntityList = Serializer.DeserializeToList<ResultInfoEntity>(result.BodyXmlNode.SelectSingleNode("ResultList"));
                    }
                    break;
                // Any other code throws, so the caller receives no result list at all.
                default:
                    #region 系统框架错误
                    throw new IVSException(result.ResultCode.ToString(), "");
                #endregion
            }
            #endregion

            #endregion

            return resultEntityList;
        }

        /// <summary>
        /// 获取录像策略[GetRecordParam]
        /// </summary>
        /// <param name="cameraCode">摄像机编号</param>
        /// <returns></returns>
        public MsgRecordPolicyEntity GetRecordParam(
            string cameraCode
        )
        {
            #region 定义变量
            // The anonymous object only carries the camera code into the lambda.
            var item = new { cameraCode = cameraCode };
            // This instance is replaced by the deserialized body below; it is never returned as
            // is.
            var retRecord = new MsgRecordPolicyEntity();
            #endregion

            #region 查询录像策略
            #region 1)调用SDK获取返回数据

            string strResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetRecordPolicyByTime(item.cameraCode));
            // A null or empty reply throws before ProcessOcxResponseMsg is reached.
            if (String.IsNullOrEmpty(strResult))
            {
                throw new IVSException("RecordManagementException", "");
            }
            #endregion

            #region 2)处理返回结果

            var result = ProcessOcxResponseMsg(strResult);

            #region 2.1)处理SDK错误

            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode.ToString(), "");
            }

            #endregion

            #region 2.3)处理返回值
            // The whole body node is deserialized here, not a named child as in the plan queries.
            retRecord = Serializer.DeserializeToEntity<MsgRecordPolicyEntity>(result.BodyXmlNode);
            #endregion
            #endregion
            #endregion

            return retRecord;
        }

        #region 网元对象录像情况设置-录像参数设置

        /// <summary>
        ///设置网元上的录像参数性能优先[SetPuStreamID]
        /// </summary>
        /// <param name="puStreamID"></param>
        /// <returns></returns>
        public void SetPuStreamID(string cameraCode, StreamTypeEnum puStreamID)
        {
            #region 设置录像参数性能优先

            #region 1.设置参数
            // The enum's numeric value, not its name, goes into the request. A member with value 2
            // yields <Content><RecordStreamID>2</RecordStreamID></Content>.
            string msgReq = string.Format(@"<Content><RecordStreamID>{0}</RecordStreamID></Content>", (int)puStreamID);
            #endregion

            #region 2.调用SDK接口

            // The same 19 is passed by GetPuStreamID, so reads and writes use the same
            // device-config argument.
            int iReturn = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(19, cameraCode, msgReq));

            #endregion

            #region 3.返回结果
            if (0 != iReturn)
            {
                throw new IVSException(iReturn.ToString(), "");
            }
            #endregion
            #endregion
        }

        /// <summary>
        ///得到网元上的录像参数性能优先[GetPuStreamID]
        /// </summary>
        /// <param name="cameraCode">Camera code</param>
        /// <param name="nvrCode">Nvr code</param>
        /// <returns>Stream Type</returns>
        public string GetPuStreamID(string cameraCode, string nvrCode)
        {
            #region 得到网元上的摄像机录像参数性能优先
            #region 调用SDK接口
            string puStreamID = string.Empty;

            // On the read call nvrCode takes the argument position that SetPuStreamID fills with
            // the request XML.
            string strReturn = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(19, cameraCode, nvrCode));

            #endregion

            #region 返回结果

            if (String.IsNullOrEmpty(strReturn))
            {
                throw new IVSException("RecordManagementException", "");
            }

            var result = ProcessOcxResponseMsg(strReturn);

            #region SDK检错

            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode.ToString(), "");
            }

            #endregion

            // The text is returned as a raw string, not converted back to StreamTypeEnum, so
            // callers parse it themselves. A body without RecordStreamID leaves resultNode null,
            // and the InnerText read then throws NullReferenceException.
            XmlNode resultNode = result.BodyXmlNode.SelectSingleNode("RecordStreamID");

            puStreamID = resultNode.InnerText;

            #endregion
            #endregion

            return puStreamID;
        }

        #region 存储容灾

        /// <summary>
        /// 设置录像存储时长[SetStorageParam]
        /// </summary>
        /// <param name="timeLength">时长</param>
        /// <returns></returns>
        public int SetStorageParam(string cameraCode, int timeLength)
        {
            #region 定义变量
            int iReturn = 0;
            #endregion

            #region 设置录像存储时长
            #region 1)调用SDK
            // cameraCode and timeLength are passed to the OCX exactly as given.
            iReturn = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetStorageRedundanceStrategy(cameraCode, timeLength));
            #endregion

            #region 2)处理返回结果
            if (0 != iReturn)
            {
                throw new IVSException(iReturn, "");
            }
            #endregion
            #endregion

            // Always 0 here, since a non-zero return has already thrown.
            return iReturn;
        }

        /// <summary>
        /// 获取存储容灾参数[GetStorageParam]
        /// </summary>
        /// <param name="cameraCode">摄像机编号</param>
        /// <returns></returns>
        public RedundanceStorageParam GetStorageParam(
            string cameraCode
        )
        {
            #region 定义变量
            var item = new { cameraCode = cameraCode };
            var retRecord = new RedundanceStorageParam();
            #endregion

            #region 查询存储容灾参数
            #region 2)调用SDK获取返回数据

            string strResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetStorageRedundanceStrategy(item.cameraCode));
            // Same empty-reply check as GetRecordParam.
            if (String.IsNullOrEmpty(strResult))
            {
                throw new IVSException("RecordManagementException", "");
            }
            #endregion

            #region 3)处理返回结果

            var result = ProcessOcxResponseMsg(strResult);

            #region 2.1)处理SDK错误

            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode.ToString(), "");
            }

            #endregion

            #region 2.3)处理返回值
            // The whole body is deserialized into RedundanceStorageParam, replacing the instance
            // created at the top of the method.
            retRecord = Serializer.DeserializeToEntity<RedundanceStorageParam>(result.BodyXmlNode);
            #endregion
            #endregion
            #endregion

            return retRecord;
        }
        #endregion
        #endregion

        #endregion
    }
}
