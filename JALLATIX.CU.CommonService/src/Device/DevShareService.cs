/*
 * Wraps OCX calls for listing external domains, listing shareable devices and sharing devices.
 * Each list method builds a callback that serializes the paging info, passes it through
 * ServiceBase.GetContentXml and calls the matching OCX function. The callback goes to the base
 * class's GetEntityList together with the XML node name that holds the entries. ShareCataLog
 * instead sends one request with a fixed page range, checks the result code, and copies names from
 * the caller's device list onto the returned results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Entity.DTO;
using System.Xml;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.Entity.DTO.Device;

namespace JALLATIX.CU.CommonService.Device
{
    /// <summary>
    /// Relies on ServiceBase for InvokeOcxMethod, response parsing and paged retrieval, and keeps
    /// no per-call state in fields.
    /// </summary>
    public class DevShareService : ServiceBase
    {
        // 设备数量的限制
        private const int ShareCountLimit = 1000;

        /// <summary>
        /// 获取级联使用中的域列表
        /// </summary>
        /// <returns></returns>
        public List<ExDomainEntity> GetExDomainList()
        {
            // The callback below serializes this same pageInfo object rather than its page
            // argument, so the request carries whatever paging values pageInfo holds at the moment
            // GetEntityList invokes it.
            PageInfo pageInfo = new PageInfo() { PageSize = 30 };
            Func<PageInfo, string> getList = (page => {
                string requestMsg = Serializer.SerializeToXml(pageInfo);
                requestMsg = ServiceBase.GetContentXml(requestMsg);
                return InvokeOcxMethod(ocx => ocx.IVS_OCX_GetExDomainList(requestMsg));
            });
            // "ExDomainList" names the XML node read for the entries, and the result is copied
            // into a new List.
            return GetEntityList<ExDomainEntity>(pageInfo, getList, "ExDomainList", true).ToList();
        }

        /// <summary>
        /// 获取指定域编码下的级联域列表,只能获取当前域的子域
        /// </summary>
        /// <param name="domainCode">域编码</param>
        /// <returns></returns>
        public List<ExDomainEntity> GetExDomainListEx(string domainCode)
        {
            PageInfo pageInfo = new PageInfo() { PageSize = 30 };
            Func<PageInfo, string> getList = (page => {
                string requestMsg = Serializer.SerializeToXml(pageInfo);
                requestMsg = ServiceBase.GetContentXml(requestMsg);
                // domainCode is passed to the OCX as a separate argument and does not go into the
                // XML request.
                return InvokeOcxMethod(ocx => ocx.IVS_OCX_GetExDomainListEx(requestMsg, domainCode));
            });
            return GetEntityList<ExDomainEntity>(pageInfo, getList, "ExDomainList", true).ToList();
        }

        #region 设备共享(服务处理部分)
        /// <summary>
        /// 查询当前域可以级联的域下面的设备列表
        /// </summary>
        /// <param name="pageInfo">分页信息</param>
        /// <returns>返回设备列表</returns>
        public List<ShareDevEntity> GetShareCataLogList(PageInfo pageInfo, JALLATIX.EIVS.CoreService.Utils.CancelableHook cancelHook)
        {
            Func<PageInfo, string> getList = (page => {
                string requestMsg = Serializer.SerializeToXml(pageInfo);
                requestMsg = ServiceBase.GetContentXml(requestMsg);
                return InvokeOcxMethod(ocx => ocx.IVS_OCX_GetShareCatalogList(requestMsg));
            });
            // Unlike the domain lists, the caller supplies both pageInfo and the cancel hook, and
            // both are handed straight to GetEntityList.
            return GetEntityList<ShareDevEntity>(pageInfo, getList, "ShareDevList", cancelHook).ToList();
        }


        /// <summary>
        /// 查询指定域编码下的可级联的下级域中的设备列表，只能查询指定域编码的下级域
        /// </summary>
        /// <param name="pageInfo">分页信息</param>
        /// <param name="domainCode">母域编码，如果为空或者为当前域编码，则功能等同于IVS_OCX_GetShareCatalogList</param>
        /// <returns>返回设备列表</returns>
        public List<ShareDevEntity> GetShareCataLogListEx(PageInfo pageInfo, JALLATIX.EIVS.CoreService.Utils.CancelableHook cancelHook, string domainCode)
        {
            Func<PageInfo, string> getList = (page => {
                string requestMsg = Serializer.SerializeToXml(pageInfo);
                requestMsg = ServiceBase.GetContentXml(requestMsg);
                // domainCode is passed beside the XML request, as in GetExDomainListEx.
                return InvokeOcxMethod(ocx => ocx.IVS_OCX_GetShareCatalogListEx(requestMsg, domainCode));
            });
            return GetEntityList<ShareDevEntity>(pageInfo, getList, "ShareDevList", cancelHook).ToList();
        }

        /// <summary>
        /// 设备共享函数
        /// </summary>
        /// <param name="shareDevList">共享设备实体列表，用于根据设备编码设置返回结果中的设备名称</param>
        /// <param name="devShareParam">共享设备参数
        /// XML 格式
        /// <Content>
        ///     <ExDomain>  
        ///         <Code></Code>  
        ///     </ExDomain>
        ///     <UserDefURL>
        ///         <URL></URL> 
        ///         <URLPara></URLPara>
        ///     </UserDefURL>
        ///     <UserDefURL></UserDefURL>
        /// </Content>
        /// </param>
        /// <returns></returns>
        public List<DevShareResultEntity> ShareCataLog(string exDomainCode, List<ShareDevEntity> shareDevList, List<ShareDevEntity> delShareList, int sumNum, int fromIndex, int pageSize, DevShareParamEntity devShareParam)
        {
            // The page range is fixed at entries 1 to 1024 with RealNum 0.
            PageInfo pageInfo = new PageInfo();
            pageInfo.RealNum = 0;
            pageInfo.FromIndex = 1;
            pageInfo.ToIndex = 1024;

            // The range is attached to devShareParam, so it travels inside the single serialized
            // request.
            devShareParam.PageInfo = pageInfo;
            var requestMsg = Serializer.SerializeToXml(devShareParam);

            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_ShareCatalog(requestMsg));
            OcxResult result = ProcessOcxResponseMsg(ocxResult);
            // An empty code, "0" and "1" all count as success; any other code, e.g. "-1", throws
            // an IVSException that carries that code.
            if (result.ResultCode != string.Empty && result.ResultCode != "0" && result.ResultCode != "1")
            {
                throw new IVSException(result.ResultCode, string.Format("ShareCataLog info failed,{0}", result.ResultCode));
            }
            else
            {
                List<DevShareResultEntity> DevList = null;
                // When the body has no DevList node, an empty list is returned, so callers never
                // receive null from this path.
                XmlNode xmldevlist = result.BodyXmlNode.SelectSingleNode("DevList");
                if (xmldevlist != null)
                {
                    Dictionary<string, ShareDevEntity> shareDevDictionary = null;
                    DevList = Serializer.DeserializeToList<DevShareResultEntity>(xmldevlist);
                    if (DevList.Count > 0)
                    {
                        if (shareDevList != null)// 有需要共享的设备
                        {
                            // The lookup is built only when results exist and shareDevList is
                            // given, and it is keyed by OriginDevCode, so results are matched on
                            // the original device code.
                            shareDevDictionary = shareDevList.ToDictionaryDup(p => p.OriginDevCode);
                        }
                    }
                    // 根据设备编码设置设备名称
                    foreach (DevShareResultEntity ds in DevList)
                    {
                        // Trim removes '#' only from both ends, e.g. "#1001#" becomes "1001". A
                        // result with no matching entry keeps the name it came back with.
                        string devCode = ds.DeviceCode.Trim('#');
                        if (shareDevDictionary != null && shareDevDictionary.ContainsKey(devCode))
                        {
                            ds.DeviceName = shareDevDictionary[devCode].Name;
                        }
                    }
                }
                else
                {
                    DevList = new List<DevShareResultEntity>();
                }
                return DevList;
            }
        }
        #endregion
    }
}
