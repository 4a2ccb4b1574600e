using System.Collections.Generic;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.UserBusiness
{
    /// <summary>
    /// 用户的告警订阅。
    /// </summary>
    public class AlarmSubscribeBusiness : ServiceBase
    {
        public IEnumerable<SubscribeEntity> GetAlarmSubscribeList(SubscriberEntity subscriber, CancelableHook hook)
        {
            var page = new PageInfo { FromIndex = 1, ToIndex = 300, PageSize = 300 };
            return GetEntityList<SubscribeEntity>(page, p => InvokeOcxMethod(ocx => ocx.IVS_OCX_SubscribeAlarmQuery(QueryXml(subscriber, p))), "SubscribeList", hook);
        }

        /// <summary>
        /// 一次提交要增加和删除的订阅。
        /// </summary>
        public void SaveAlarmSubscribeList(SubscribeReqEntity request)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_SubscribeAlarm(GetContentXml(Serializer.SerializeToXml(request)))));
        }

        internal static string QueryXml(SubscriberEntity subscriber, PageInfo page)
        {
            return GetContentXml(Serializer.SerializeToXml(page) + Serializer.SerializeToXml(new SubscribeReqEntity { Subscriber = subscriber }));
        }
    }
}
