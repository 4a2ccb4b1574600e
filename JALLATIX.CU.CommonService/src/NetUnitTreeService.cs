/*
 * Fetches the domain list and the alarm device types for given node codes from the OCX SDK through
 * the inherited InvokeOcxMethod. Each call goes from SDK call to XML string to a result-code check
 * to an entity, and "0" is the only success code. GetNetUnitTreeContent skips the parsing and
 * returns the raw XML. No state is kept between calls.
 */
using System;
using System.Xml;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.NetworkManagement;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.CU.CommonService
{
    public class NetUnitTreeService : ServiceBase
    {
        /// <summary>
        /// If the reply body has no Domain node, this returns an empty entity rather than null. An
        /// empty reply or a non-zero code throws IVSException, which the catch logs and rethrows.
        /// </summary>
        public NetUnitTreeViewEntity GetUnitTree()
        {
            try
            {
                var entity = new NetUnitTreeViewEntity();
                string strGetDomainListRet = InvokeOcxMethod(
                    sdk => sdk.IVS_OCX_GetDomainList());
                if (string.IsNullOrEmpty(strGetDomainListRet))
                {
                    throw new IVSException("NetUnitTreeServiceException",string.Empty);
                }
                OcxResult result = ProcessOcxResponseMsg(strGetDomainListRet);
                if ("0" != result.ResultCode)
                {
                    throw new IVSException(result.ResultCode,string.Empty);
                }
                XmlNode innerXmlNode = result.BodyXmlNode.SelectSingleNode("Domain");
                if (null != innerXmlNode)
                {
                    entity = Serializer.DeserializeToEntity<NetUnitTreeViewEntity>(innerXmlNode);
                }
                return entity;
            }
            catch (Exception ex)
            {
                JALLATIX.EIVS.CoreService.LogService.Error(ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Any failure, including a non-zero result code, is replaced by an Exception carrying the
        /// localized OperateDataOnServerAbnormal text, so callers never see the server code.
        /// </summary>
        public AlarmDetailInfoListContentEntity GetAlarmTypeListByNetUnit(AlarmTypeNodeCodeContentEntity NodeCodeListEntity)
        {
            try
            {
                string strInputXml = Serializer.SerializeToXml(NodeCodeListEntity);
                string strOuputXml = InvokeOcxMethod(sdk => sdk.IVS_OCX_OMUGetDevTypeByNodeCode(strInputXml));
                // The whole reply is deserialized directly, and its ResultCode comes from the
                // entity rather than from ProcessOcxResponseMsg.
                AlarmDetailInfoListContentEntity actionResult = Serializer.DeserializeToEntity<AlarmDetailInfoListContentEntity>(strOuputXml);
                if (actionResult.ResultCode != "0")
                {
                    throw new IVSException(actionResult.ResultCode, string.Empty);
                }
                return actionResult;
            }
            catch (Exception)
            {
                throw new Exception(ResourcesService.FindResouce("OperateDataOnServerAbnormal"));
            }
        }


        /// <summary>
        /// Only an empty reply is rejected, so a reply with a non-zero result code is still
        /// returned for the caller to check.
        /// </summary>
        public string GetNetUnitTreeContent()
        {
            var entity = new NetUnitTreeViewEntity();
            string strGetDomainListRet = InvokeOcxMethod(
                sdk => sdk.IVS_OCX_GetDomainList());
            if (string.IsNullOrEmpty(strGetDomainListRet))
            {
                throw new IVSException("NetUnitTreeServiceException", string.Empty);
            }
            return strGetDomainListRet;
        }
    }
}
