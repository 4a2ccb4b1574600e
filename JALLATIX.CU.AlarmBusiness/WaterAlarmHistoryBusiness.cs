using System.Collections.Generic;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.AlarmBusiness
{
    /// <summary>
    /// 数字水印告警：分页查询、确认、撤销
    /// </summary>
    public class WaterAlarmHistoryBusiness : ServiceBase
    {
        /// <summary>
        /// 一页告警；pageInfo 换成服务器应答的分页信息（含总数 RealNum），应答里没有时不变
        /// </summary>
        public List<WatermarkAlarmInfoEntity> SearchWaterAlarmInfoList(ref PageInfo pageInfo)
        {
            string requestMsg = GetContentXml(Serializer.SerializeToXml(pageInfo));
            PagedList<WatermarkAlarmInfoEntity> paged = ToPagedList<WatermarkAlarmInfoEntity>(
                InvokeOcxMethod(sdk => sdk.IVS_OCX_QueryWatermarkAlarmList(requestMsg)), "WatermarkAlarmList");
            pageInfo = paged.PageInfo ?? pageInfo;
            return paged.List ?? new List<WatermarkAlarmInfoEntity>();
        }

        public void ConfirmWaterAlarmInfo(WatermarkAlarmInfoEntity alarm)
        {
            string requestMsg = OperateRequest(alarm, SingletonObj.LoginInfo.LoginName);
            CheckResultThrowException(InvokeOcxMethod(sdk => sdk.IVS_OCX_WatermarkAlarmConfirm(requestMsg)));
        }

        public void RevokeWaterAlarmInfo(WatermarkAlarmInfoEntity alarm)
        {
            string requestMsg = OperateRequest(alarm, SingletonObj.LoginInfo.LoginName);
            CheckResultThrowException(InvokeOcxMethod(sdk => sdk.IVS_OCX_WatermarkAlarmCancel(requestMsg)));
        }

        /// <summary>
        /// 确认、撤销请求：告警的标识与时间，操作人、操作说明和操作时间
        /// </summary>
        internal static string OperateRequest(WatermarkAlarmInfoEntity alarm, string operatorName)
        {
            return Serializer.SerializeToXml(new WaterAlarmInfoConfirmEntity
            {
                AlarmType = alarm.AlarmType,
                CameraCode = alarm.CameraCode,
                AlarmEventId = alarm.AlarmEventId,
                AlarmSrartTime = alarm.AlarmStartTime,
                AlarmStopTime = alarm.AlarmStopTime,
                Operator = operatorName,
                OperateInfo = alarm.OperateInfo,
                OperateTime = alarm.OperateTime
            });
        }
    }
}
