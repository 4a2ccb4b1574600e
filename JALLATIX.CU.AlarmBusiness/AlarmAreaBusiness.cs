using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums.Alarm;

namespace JALLATIX.CU.AlarmBusiness
{
    /// <summary>
    /// 告警区域的新增、修改、删除及其警情帮助信息；区域所在的域取自区域的 Domain
    /// </summary>
    public class AlarmAreaBusiness
    {
        private static readonly CommonAlarmService service = new CommonAlarmService();

        /// <summary>
        /// 新增区域，返回带有服务器分配的 AlarmAreaID 的同一实体
        /// </summary>
        public AlarmAreaEntity AddAlarmArea(AlarmAreaEntity alarmArea)
        {
            alarmArea.AlarmAreaID = service.AddAlarmArea(alarmArea.Domain.DomainCode, alarmArea);
            return alarmArea;
        }

        /// <summary>
        /// 保存区域（名称、布防状态、告警源列表）；失败时抛出 IVSException
        /// </summary>
        public bool SaveModifiedAlarmAreaInfo(AlarmAreaEntity alarmArea)
        {
            service.ModifyAlarmArea(alarmArea.Domain.DomainCode, alarmArea);
            return true;
        }

        public void DeleteAlarmArea(AlarmAreaEntity alarmArea)
        {
            service.DeleteAlarmArea(alarmArea.Domain.DomainCode, alarmArea.AlarmAreaID);
        }

        /// <summary>
        /// 区域的帮助信息，没有时为 null
        /// </summary>
        public HelpInfoEntity SearchHelpInfoOfSpecifiedAlarmArea(string domainCode, string alarmAreaId, HelpInfoSourceTypeEnum sourceType)
        {
            return service.QueryHelpInfo(domainCode, new HelpInfoEntity { SourceId = alarmAreaId, SourceType = sourceType });
        }

        /// <summary>
        /// 服务器上还没有该区域的帮助信息时新增，否则修改
        /// </summary>
        public void SaveEditedHelpInfoOfSpecifiedAlarmArea(string domainCode, HelpInfoEntity helpInfo)
        {
            if (SearchHelpInfoOfSpecifiedAlarmArea(domainCode, helpInfo.SourceId, helpInfo.SourceType) == null)
                service.AddHelpInfo(domainCode, helpInfo);
            else
                service.ModifyHelpInfo(domainCode, helpInfo);
        }

        public void DeleteEditedHelpInfoOfAlarmArea(string domainCode, HelpInfoEntity helpInfo)
        {
            service.DeleteHelpInfo(domainCode, helpInfo);
        }
    }
}
