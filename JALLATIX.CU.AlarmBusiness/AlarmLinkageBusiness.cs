using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.AlarmBusiness
{
    /// <summary>
    /// 告警联动规则：告警源可联动的告警类型，规则的查询、新增、修改、删除
    /// </summary>
    public class AlarmLinkageBusiness : ServiceBase
    {
        /// <summary>
        /// 告警源类型为 alarmInType（"01"、"02"……）的告警类型，去掉类别以 excludedCategories（逗号分隔，可为空）中某项开头的
        /// </summary>
        public List<AlarmTypeEntity> GetAllAlarmTypesWithAlarmInType(string alarmInType, string excludedCategories)
        {
            return FilterAlarmTypes(CommonAlarmBusiness.GetAllAlarmTypes(new PageInfo()), alarmInType, excludedCategories);
        }

        /// <summary>
        /// 告警源类型为 alarmInType 且类别以 category 开头（如 "0102" 智能分析）的告警类型
        /// </summary>
        public IEnumerable<AlarmTypeEntity> GetIntelligentAlarmType(string alarmInType, string category)
        {
            return GetAllAlarmTypesWithAlarmInType(alarmInType, null).Where(t => (t.AlarmCategory ?? string.Empty).StartsWith(category));
        }

        internal static List<AlarmTypeEntity> FilterAlarmTypes(IEnumerable<AlarmTypeEntity> alarmTypes, string alarmInType, string excludedCategories)
        {
            var excluded = (excludedCategories ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return alarmTypes.Where(t => IsOfAlarmInType(t, alarmInType)
                && !excluded.Any(c => (t.AlarmCategory ?? string.Empty).StartsWith(c))).ToList();
        }

        /// <summary>
        /// 告警类型的告警源类型是否为 alarmInType；"01" 与 "1" 相同
        /// </summary>
        internal static bool IsOfAlarmInType(AlarmTypeEntity alarmType, string alarmInType)
        {
            return (alarmType.AlarmInType ?? string.Empty).TrimStart('0') == alarmInType.TrimStart('0');
        }

        public IList<AlarmLinkageQueryEntity> GetAllLinkages(string alarmInCode, string alarmInType)
        {
            string requestMsg = GetContentXml(Serializer.SerializeToXml(new AlarmLinkageDelDtlRequestEntity { AlarmInCode = alarmInCode, AlarmInType = alarmInType }));
            return GetEntityList<AlarmLinkageQueryEntity>(() => InvokeOcxMethod(sdk => sdk.IVS_OCX_GetAlarmLinkageList(requestMsg)), "AlarmLinkageList").ToList();
        }

        public AlarmLinkageDetailResponseEntity GetLinkageDetail(AlarmLinkageDelDtlRequestEntity request)
        {
            string requestMsg = GetContentXml(Serializer.SerializeToXml(request));
            OcxResult msg = GetOcxResult(InvokeOcxMethod(sdk => sdk.IVS_OCX_GetAlarmLinkage(requestMsg)));
            return Serializer.DeserializeToEntity<AlarmLinkageDetailResponseEntity>(msg.BodyXmlNode);
        }

        public void AddLinkage(AlarmLinkageAddEntity linkage)
        {
            string requestMsg = GetContentXml(Serializer.SerializeToXml(linkage));
            GetOcxResult(InvokeOcxMethod(sdk => sdk.IVS_OCX_AddAlarmLinkage(requestMsg)));
        }

        public void ModLinkage(AlarmLinkageModifyEntity linkage)
        {
            string requestMsg = GetContentXml(Serializer.SerializeToXml(linkage));
            CheckResultThrowException(InvokeOcxMethod(sdk => sdk.IVS_OCX_ModifyAlarmLinkage(requestMsg)));
        }

        /// <summary>
        /// 删除联动规则；失败时抛出 IVSException，成功返回 true
        /// </summary>
        public bool DelLinage(AlarmLinkageDelDtlRequestEntity linkage)
        {
            string requestMsg = GetContentXml(Serializer.SerializeToXml(linkage));
            CheckResultThrowException(InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteAlarmLinkage(requestMsg)));
            return true;
        }
    }
}
