/*
 * Holds one alarm linkage action as a selectable item: its type, display name, flags, default
 * value, configuration control and action entity. Only the IsUsed setter has behaviour: it writes
 * a debug log entry when the action is selected or cleared. The other properties are plain
 * storage.
 */
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.Constants;
using JALLATIX.EIVS.CoreService;
using System.Windows;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Alarm.UI;
using JALLATIX.CU.Common.Utils;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// 动作信息
    /// </summary>
    public class ActionInfo
    {
        /// <summary>
        /// 被选取的
        /// </summary>
        private bool isUsed = false;

        /// <summary>
        /// 编号
        /// </summary>
        public ActionTypeEnum ID { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsUsed
        {
            get
            {
                return isUsed;
            }
            set
            {
                // Reads the old state through the getter before the field is overwritten, so only
                // real changes are logged: true to false logs a delete, false to true logs an add,
                // and assigning the same value logs nothing.
                if (IsUsed && !value)
                {
                    LogInfo(false);
                }
                else if (!IsUsed && value)
                {
                    LogInfo(true);
                }
                // The field is set after logging so both checks above compare against the previous
                // value.
                isUsed = value;
            }
        }

        /// <summary>
        /// 支持用户交互
        /// </summary>
        public bool IsAfterUserInter { get; set; }

        /// <summary>
        /// 是否两分支动作 
        /// </summary>
        public bool IsTwoBranch { get; set; }

        /// <summary>
        /// 默认管理员
        /// </summary>
        public string Default { get; set; }

        /// <summary>
        /// 联动配置界面控制类 
        /// </summary>
        public AlarmLinkageConfigBaseCtrl ConfigCtrl { get; set; }

        /// <summary>
        /// 联动动作实体类
        /// </summary>
        public AlarmLinkageActionEntity Data { get; set; }

        /// <summary>
        /// Builds the message from Name, where flag true means added and false means deleted; with
        /// Name "Snapshot" and flag true it writes " Add linkage action Snapshot." including the
        /// leading space.
        /// </summary>
        private void LogInfo(bool flag)
        {
            // Changes to NO_USE and LKG_USER_INTER are never logged.
            if (ID != ActionTypeEnum.NO_USE && ID != ActionTypeEnum.LKG_USER_INTER)
            {
                string info = " ";
                if (flag)
                {
                    info = info + string.Format("Add linkage action {0}.", Name);
                }
                else
                {
                    info = info + string.Format("Delete linkage action {0}.", Name);
                }
                LogService.Debug(info);
            }
           
        }
    }
}
