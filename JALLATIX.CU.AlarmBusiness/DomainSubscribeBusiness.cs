using System.Collections.Generic;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.AlarmBusiness
{
    /// <summary>
    /// 外域设备的告警（事件）订阅
    /// </summary>
    public class DomainSubscribeBusiness : ServiceBase
    {
        /// <summary>
        /// 对外域 exDomainCode 的全部事件订阅
        /// </summary>
        public List<EventSubscribeEntity> GetEventSubscribeList(string exDomainCode)
        {
            var pageInfo = new PageInfo { QueryCondition = new QueryCondition() };
            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "ExDomainCode", QueryType = QueryType.Exact, Value = exDomainCode });
            return GetEntityList<EventSubscribeEntity>(pageInfo,
                page => InvokeOcxMethod(sdk => sdk.IVS_OCX_GetExEventSubscribe(GetContentXml(Serializer.SerializeToXml(page)))), "EventSubscribeList", true);
        }

        /// <summary>
        /// 提交一批订阅（调用方每批不超过500条）
        /// </summary>
        public void SaveSubscribeCatalog(List<EventSubscribeEntity> subscribeList)
        {
            string requestMsg = GetContentXml(Serializer.SerializeToXml(subscribeList, "EventSubscribeList"));
            CheckResultThrowException(InvokeOcxMethod(sdk => sdk.IVS_OCX_ExEventSubscribe(requestMsg)));
        }
    }
}
