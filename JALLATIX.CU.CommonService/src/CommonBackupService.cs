/*
 * Reads and writes camera backup settings and adds record backup tasks through the OCX. Replies
 * are parsed with ProcessOcxResponseMsg or checked as raw return codes. Failures become
 * IVSException carrying the OCX code. The cross-domain save also reports a device count and
 * per-device results, and it treats partial failure as a normal return.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Collections.Generic;
using System.Xml;

namespace JALLATIX.CU.CommonService
{
    public class CommonBackupService : ServiceBase
    {
        public BackupInfoEntity GetBackupInfo(string pCameraCode)
        {
            string responseMsg = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetCameraBackupConfig(pCameraCode));
            OcxResult ocxResult = ProcessOcxResponseMsg(responseMsg);
            // Only "0" counts as success; the BackupInfo child is then deserialized.
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            return Serializer.DeserializeToEntity<BackupInfoEntity>(ocxResult.BodyXmlNode.SelectSingleNode("BackupInfo"));
        }

        public bool SaveBackupInfo(BackupInfoEntity backupInfoEntity)
        {
            // The entity is serialized and wrapped by GetContentXml before sending, and a non-zero
            // return code is thrown as text. The method returns true on success and never returns
            // false.
            string saveBackupInfoReq = GetContentXml(Serializer.SerializeToXml<BackupInfoEntity>(backupInfoEntity));

            long result = InvokeOcxMethod(ocx => ocx.IVS_OCX_SetCameraBackupConfig(saveBackupInfoReq));
            if (0 != result)
            {
                throw new IVSException(result.ToString(), "");
            }
            return true;
        }

        /// <summary>
        /// 设置摄像机的备份参数（支持跨域修改）
        /// </summary>
        public List<ResultInfoEntity> SaveBackupInfoEx(BackupInfoEntityEx backupInfoEntityEx, out int devNum)
        {
            List<ResultInfoEntity> resultList = null;
            string msgReq = Serializer.SerializeToXml<BackupInfoEntityEx>(backupInfoEntityEx);
            // Here the Content wrapper is added by hand with string.Format rather than through
            // GetContentXml.
            string responseMsg = InvokeOcxMethod(ocx => ocx.IVS_OCX_SetCameraBackupConfigEx(
                string.Format("<Content>{0}</Content>", msgReq)));
            // A null or empty reply is reported under its own error key instead of being parsed.
            if (string.IsNullOrEmpty(responseMsg))
            {
                throw new IVSException("SaveBackupInfoException", "");
            }
            OcxResult ocxResult = ProcessOcxResponseMsg(responseMsg);

            // devNum is read before the result code is checked. A missing DevNumber node or
            // non-numeric text falls back to 0 instead of failing.
            try
            {
                devNum = int.Parse(ocxResult.BodyXmlNode.SelectSingleNode("DevNumber").InnerText);
            }
            catch(Exception)
            {
                devNum = 0;
            }
            

            // With result "0", an empty ResultList is turned into null, so callers get null
            // whenever no per-device result came back.
            if (ocxResult.ResultCode == "0")
            {
                 EIVS.CoreService.LogService.Info(string.Format("[CommonBackupService:SaveBackInfoEx]Success!"));

                 XmlNode resultNode = ocxResult.BodyXmlNode.SelectSingleNode("ResultList");
                 if (resultNode != null)
                 {
                     resultList = Serializer.DeserializeToList<ResultInfoEntity>(resultNode);
                     if (resultList != null && resultList.Count == 0)
                     {
                         resultList = null;
                     }
                 }
            }
            else if (ocxResult.ResultCode == "1")
            {
                 EIVS.CoreService.LogService.Info(string.Format("[CommonBackupService:SaveBackInfoEx]Fail for part!"));

                 XmlNode resultNode = ocxResult.BodyXmlNode.SelectSingleNode("ResultList");
                 if (resultNode != null)
                 {
                     resultList = Serializer.DeserializeToList<ResultInfoEntity>(resultNode);
                 }
            }
            else
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            return resultList;

        }

        /// <summary>
        /// 添加录像备份计划任务
        /// </summary>
        public void AddBackupTask(BackupTaskAddReqEntity entity)
        {
            // The request is sent as serialized, with no Content wrapper, and a non-zero return
            // code is thrown as its string form.
            string requestXml = Serializer.SerializeToXml<BackupTaskAddReqEntity>(entity);
            var result = InvokeOcxMethod(ocx => ocx.IVS_OCX_AddRecordBackupTask(requestXml));
            if (0 != result)
            {
                throw new IVSException(result.ToString(), "");
            }
        }

    }
}
