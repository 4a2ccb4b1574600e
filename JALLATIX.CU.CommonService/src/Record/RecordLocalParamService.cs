/*
 * Saves and returns the local recording settings. Saving records the recording and download
 * folders through SetLocalPath, then sends the serialized settings to the OCX SDK; reading returns
 * the RecordLocalParam held by ServiceBase.
 */
using System;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.CommonService.Record
{
    using JALLATIX.CU.Entity.DTO;
    using JALLATIX.EIVS.CoreService.Utils;

    /// <summary>
    /// 录像本地参数服务类
    /// </summary>
    public class RecordLocalParamService : ServiceBase
    {
        /// <summary>
        /// 保存录像本地参数
        /// </summary>
        /// <param name="localParamEntity">参数实体</param>
        /// <returns>本地录像存储空间，单位Byte</returns>
        public int SaveRecordLoacalParam(RecordLocalParamEntity localParamEntity)
        {
            uint result = 0;
            try
            {
                // Serialization runs first, so if it throws, neither local path is changed.
                var msgReq = Serializer.SerializeToXml(localParamEntity);
                SetLocalPath(LocalPathId.LocalRecordPath, localParamEntity.RecordPath);
                SetLocalPath(LocalPathId.DownloadRecordPath, localParamEntity.DownLoadPath);
                result = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetLocalRecordConfig(msgReq));
                // On success the result is 0, so the method always returns 0, because any other
                // code is thrown.
                if (0 != result)
                {
                    throw new IVSException(result.ToString());
                }
            }
            catch (Exception ex)
            {
                // An IVSException from the SDK check is logged with its code and rethrown. Any
                // other failure, including one from SetLocalPath, is logged and replaced by a
                // generic IVSException.
                var ivsEx = ex as IVSException;
                if (ivsEx != null)
                {
                    LogService.Error(string.Format("[RecordLocalParamService:SaveRecordLoacalParam]Exception resultCode=[{0}]!", ivsEx.ResultCode));
                    throw ex;
                }
                LogService.Error(string.Format("[RecordLocalParamService:SaveRecordLoacalParam]Exception unknown!"));
                throw new IVSException("RecordManagementException");
            }

            return (int)result;
        }

        /// <summary>
        /// 获取录像本地参数
        /// </summary>
        /// <returns>录像本地参数</returns>
        public RecordLocalParamEntity GetRecordLoacalParam()
        {
            return RecordLocalParam;
        }
    }
}
