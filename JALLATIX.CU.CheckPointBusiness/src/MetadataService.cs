using System.Collections.Generic;
using System.Xml;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CheckPointService
{
    /// <summary>
    /// 摄像机元数据备份策略（按时间段），与 CommonBackupService 的录像备份配置一一对应
    /// </summary>
    public class MetadataService : ServiceBase
    {
        public MetadataInfoEntity GetMetadataInfo(string pCameraCode)
        {
            return GetEntityDetail<MetadataInfoEntity>(() => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetMetaDataPolicyByTime(pCameraCode)), "MetadataInfo");
        }

        public bool SaveMetadataInfo(MetadataInfoEntity infoEntity)
        {
            string request = GetContentXml(Serializer.SerializeToXml(infoEntity));
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_SetMetaDataPolicyByTime(request)));
            return true;
        }

        /// <summary>
        /// 批量设置；"0" 全部成功（无失败项时返回 null），"1" 部分成功，返回各摄像机的结果
        /// </summary>
        public List<ResultInfoEntity> BatchSaveMetadataInfo(BatchMetadataInfoEntity infoEntity, out int totalNum)
        {
            string request = GetContentXml(Serializer.SerializeToXml(infoEntity));
            string response = InvokeOcxMethod(ocx => ocx.IVS_OCX_SetBatchMetaDataPolicyByTime(request));
            if (string.IsNullOrEmpty(response))
            {
                throw new IVSException("SaveBackupInfoException", "");
            }
            OcxResult ocxResult = ProcessOcxResponseMsg(response);
            if (ocxResult.ResultCode != "0" && ocxResult.ResultCode != "1")
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            XmlNode numberNode = ocxResult.BodyXmlNode.SelectSingleNode("DevNumber");
            if (numberNode == null || !int.TryParse(numberNode.InnerText, out totalNum))
            {
                totalNum = 0;
            }
            XmlNode resultNode = ocxResult.BodyXmlNode.SelectSingleNode("ResultList");
            List<ResultInfoEntity> resultList = resultNode == null ? null : Serializer.DeserializeToList<ResultInfoEntity>(resultNode);
            return ocxResult.ResultCode == "0" && resultList != null && resultList.Count == 0 ? null : resultList;
        }
    }
}
