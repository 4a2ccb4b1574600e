using System.Collections.Generic;
using System.Linq;
using System.Xml;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.AlarmBusiness
{
    /// <summary>
    /// 告警级别：查询、新增、修改、删除，以及把告警类型归入某一级别
    /// </summary>
    public class AlarmLevelBusiness : ServiceBase
    {
        public List<AlarmLevelEntity> GetAlarmLevelList()
        {
            XmlNode listNode = GetOcxResult(InvokeOcxMethod(sdk => sdk.IVS_OCX_GetAlarmLevelList())).BodyXmlNode.SelectSingleNode("AlarmLevelList");
            return listNode == null ? new List<AlarmLevelEntity>() : Serializer.DeserializeToList<AlarmLevelEntity>(listNode);
        }

        public AlarmLevelEntity GetAlarmLevel(int alarmLevelId)
        {
            OcxResult msg = GetOcxResult(InvokeOcxMethod(sdk => sdk.IVS_OCX_GetAlarmLevel(alarmLevelId)));
            return Serializer.DeserializeToEntity<AlarmLevelEntity>(msg.BodyXmlNode.SelectSingleNode("AlarmLevel"));
        }

        public void AddAlarmLevel(AlarmLevelEntity alarmLevel)
        {
            string requestMsg = GetContentXml(Serializer.SerializeToXml(alarmLevel));
            GetOcxResult(InvokeOcxMethod(sdk => sdk.IVS_OCX_AddAlarmLevel(requestMsg)));
        }

        public void ModifyAlarmLevel(AlarmLevelEntity alarmLevel)
        {
            string requestMsg = GetContentXml(Serializer.SerializeToXml(alarmLevel));
            CheckResultThrowException(InvokeOcxMethod(sdk => sdk.IVS_OCX_ModifyAlarmLevel(requestMsg)));
        }

        public void DeleteAlarmLevel(int alarmLevelId)
        {
            CheckResultThrowException(InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteAlarmLevel((uint)alarmLevelId)));
        }

        /// <summary>
        /// 把这些告警类型归入级别 alarmLevelId
        /// </summary>
        public void SetAlarmTypeLevel(int alarmLevelId, IEnumerable<AlarmTypeEntity> alarmTypes)
        {
            string requestMsg = GetContentXml(string.Format("<AlarmLevelID>{0}</AlarmLevelID><AlarmTypeList>{1}</AlarmTypeList>", alarmLevelId,
                string.Concat(alarmTypes.Select(t => "<AlarmTypeID>" + t.Id + "</AlarmTypeID>"))));
            CheckResultThrowException(InvokeOcxMethod(sdk => sdk.IVS_OCX_SetAlarmTypeLevel(requestMsg)));
        }
    }
}
