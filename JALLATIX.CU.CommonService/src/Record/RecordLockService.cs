/*
 * Locks and unlocks recordings, queries their locks and edits lock details through the OCX
 * control. Request entities are serialized to XML, and StorageType selects the control method:
 * Plat and Backup map to separate calls for unlock and modify, while lock handles Plat only.
 * String responses are checked through ProcessOcxResponseMsg and int responses are compared
 * against 0. Any failure throws IVSException with a CuResultCode message.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.OCX;
using System.Collections.Generic;
using CoreService = JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonService.Record
{
    /// <summary>
    /// Methods share no instance state; the lock query takes the user ID from
    /// SingletonObj.LoginInfo.
    /// </summary>
    public class RecordLockService : ServiceBase
    {
        /// <summary>
        /// 锁定录像
        /// </summary>
        /// <param name="entity">请求实体</param>
        /// <returns>lockID 锁定记录ID</returns>
        public string LockRecord(RecordLockEntity entity, StorageType storageType)
        {
            // The exception message is fixed up front, and the control's own result code goes in
            // the exception's other argument.
            string resultCodeStr = CuResultCode.LockRecordFaild;
            string response = string.Empty;
            string requestMsg = CoreService.Utils.Serializer.SerializeToXml<RecordLockEntity>(entity);
            // Only StorageType.Plat makes a control call; for any other type, response stays empty
            // and is passed to ProcessOcxResponseMsg as it is.
            if (StorageType.Plat == storageType)
            {
                response = InvokeOcxMethod<string>(ocx => ocx.IVS_OCX_LockRecord(requestMsg));
            }

            var ocxResult = ProcessOcxResponseMsg(response);
            if (ocxResult.ResultCode != "0") 
            {
                throw new CoreService.Exceptions.IVSException(ocxResult.ResultCode, resultCodeStr);
            }

            // The lock ID is read from the LockID element of the response body.
            string lockId = ocxResult.BodyXmlNode.SelectSingleNode("LockID").InnerText;
            return lockId;
        }

        /// <summary>
        /// 解锁录像
        /// </summary>
        /// <param name="entity">请求实体</param>
        public void UnlockRecord(RecordUnlockEntity entity, StorageType storageType)
        {
            string resultCodeStr = CuResultCode.UnlockRecordFaild;
            // Starting at -1 means a storage type that matches neither branch ends up non-zero and
            // throws.
            int resultCode = -1;
            string requestMsg = CoreService.Utils.Serializer.SerializeToXml<RecordUnlockEntity>(entity);
            if (StorageType.Plat == storageType)
            {
                resultCode = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_UnlockRecord(requestMsg));
            }
            else if (StorageType.Backup == storageType)
            {
                resultCode = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_UnlockBackupRecord(requestMsg));
            }

            if (resultCode != 0)
            {
                throw new CoreService.Exceptions.IVSException(resultCode.ToString(), resultCodeStr);
            }
        }

        /// <summary>
        /// 查询录像锁定信息
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<RecordLockInfoEntity> GetlockRecords(string cameraCode, string startTime, string endTime)
        {
            // The request is built by formatting rather than serialization, and the values are
            // inserted as given; for example, camera "C1" with times "T1" and "T2" yields
            // <CameraCode>C1</CameraCode><LockStartTime>T1</LockStartTime><LockEndTime>T2</LockEndTime>
            // followed by the UserID element.
            string requestMsg = string.Format("<CameraCode>{0}</CameraCode>" +
                                                "<LockStartTime>{1}</LockStartTime>" +
                                                "<LockEndTime>{2}</LockEndTime>" +
                                                "<UserID>{3}</UserID>", cameraCode, startTime, endTime, SingletonObj.LoginInfo.UserId);

            // The fragment is passed through GetContentXml before the call, as the plan methods do
            // with their requests.
            requestMsg = GetContentXml(requestMsg);
            
            var data = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetLockedRecord(requestMsg));
            var ocxResult = ProcessOcxResponseMsg(data);
            if (ocxResult.ResultCode != "0")
            {
                throw new CoreService.Exceptions.IVSException(ocxResult.ResultCode, CuResultCode.QueryLockRecordInfoFaild);
            }

            // Here the whole body's OuterXml is deserialized into RecordLockInfosEntity, and its
            // RecordLockInfosList is returned.
            var lockInfoList = CoreService.Utils.Serializer.DeserializeToEntity<RecordLockInfosEntity>(ocxResult.BodyXmlNode.OuterXml);

            return lockInfoList.RecordLockInfosList;
        }

        /// <summary>
        /// 修改锁定信息
        /// </summary>
        /// <param name="entity"></param>
        public void ModifyLockInfo(RecordModifyLockEntity entity, StorageType storageType)
        {
            string resultCodeStr = CuResultCode.ModifyRecordLockDescFaild;
            // As in UnlockRecord, -1 makes an unmatched storage type fail with an exception.
            int resultCode = -1;
            string requestMsg = CoreService.Utils.Serializer.SerializeToXml<RecordModifyLockEntity>(entity);
            if (StorageType.Plat == storageType)
            {
                resultCode = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_ModLockRecord(requestMsg));
            }
            else if (StorageType.Backup == storageType)
            {
                resultCode = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_ModLockBackupRecord(requestMsg));
            }

            if (resultCode != 0)
            {
                throw new CoreService.Exceptions.IVSException(resultCode.ToString(), resultCodeStr);
            }
        }
    }
}
