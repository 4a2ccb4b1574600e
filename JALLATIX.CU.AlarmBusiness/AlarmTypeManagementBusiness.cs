using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums.Alarm;

namespace JALLATIX.CU.AlarmBusiness
{
    /// <summary>
    /// 告警类型管理：按条件分页查询告警类型，维护告警类型的帮助信息（本域）
    /// </summary>
    public class AlarmTypeManagementBusiness
    {
        /// <summary>
        /// 每页条数
        /// </summary>
        private const int PageSize = 30;

        private static readonly CommonAlarmService service = new CommonAlarmService();

        /// <summary>
        /// 要查询的页码（从1起），查询前由调用方设置
        /// </summary>
        public int IndexCurrentPagenum { get; set; }

        /// <summary>
        /// 查询结果：本页条数
        /// </summary>
        public int IndexCurRecordnum { get; set; }

        /// <summary>
        /// 查询结果：符合条件的总条数
        /// </summary>
        public int IndexTotalnumber { get; set; }

        /// <summary>
        /// 查询结果：总页数，没有结果时为1
        /// </summary>
        public int IndexTotalPages { get; set; }

        /// <summary>
        /// 第 IndexCurrentPagenum 页符合条件的告警类型；空条件不过滤，类别按前缀匹配（"01" 为全部）
        /// </summary>
        public ObservableCollection<AlarmTypeEntity> SearchByConditions(string deviceTypeCode, string alarmLevelId, string categoryCode)
        {
            return SearchByConditions(CommonAlarmBusiness.GetAllAlarmTypes(new PageInfo()), deviceTypeCode, alarmLevelId, categoryCode);
        }

        internal ObservableCollection<AlarmTypeEntity> SearchByConditions(IEnumerable<AlarmTypeEntity> alarmTypes, string deviceTypeCode, string alarmLevelId, string categoryCode)
        {
            var found = alarmTypes.Where(t => (string.IsNullOrEmpty(deviceTypeCode) || AlarmLinkageBusiness.IsOfAlarmInType(t, deviceTypeCode))
                && (string.IsNullOrEmpty(alarmLevelId) || t.AlarmLevelId == alarmLevelId)
                && (string.IsNullOrEmpty(categoryCode) || (t.AlarmCategory ?? string.Empty).StartsWith(categoryCode))).ToList();
            IndexTotalnumber = found.Count;
            IndexTotalPages = Math.Max(1, (found.Count + PageSize - 1) / PageSize);
            var page = found.Skip((IndexCurrentPagenum - 1) * PageSize).Take(PageSize).ToList();
            IndexCurRecordnum = page.Count;
            return new ObservableCollection<AlarmTypeEntity>(page);
        }

        /// <summary>
        /// 告警类型的帮助信息，没有时为 null
        /// </summary>
        public HelpInfoEntity SearchHelpInfoOfSpecifiedAlarmType(string alarmTypeId, HelpInfoSourceTypeEnum sourceType)
        {
            return service.QueryHelpInfo(SingletonObj.LoginDomainCode, new HelpInfoEntity { SourceId = alarmTypeId, SourceType = sourceType });
        }

        /// <summary>
        /// 服务器上还没有该类型的帮助信息时新增，否则修改
        /// </summary>
        public void SaveEditedHelpInfoOfSpecifiedAlarmType(HelpInfoEntity helpInfo)
        {
            if (SearchHelpInfoOfSpecifiedAlarmType(helpInfo.SourceId, helpInfo.SourceType) == null)
                service.AddHelpInfo(SingletonObj.LoginDomainCode, helpInfo);
            else
                service.ModifyHelpInfo(SingletonObj.LoginDomainCode, helpInfo);
        }

        public void DeleteHelpInfoOfSpecifiedAlarmType(HelpInfoEntity helpInfo)
        {
            service.DeleteHelpInfo(SingletonObj.LoginDomainCode, helpInfo);
        }
    }
}
