/*
 * Builds and queries a process-wide table that maps alarm type keys to display texts, where each
 * text comes from ResourcesService.FindResouce called with the key itself as the resource name.
 * InitDeviceAlarmTypeNameDic fills the static DeviceAlarmTypeNameDic. It adds a final block of
 * entries only when SingletonObj.IsPlat_Vcn500 is false at the moment of the call. The three
 * lookup methods read that same static dictionary: key to text, text back to key, and a substring
 * search over texts. Because the table is static, every instance shares it, the lazily created
 * Instance included; lookups made before initialization see an empty table and return null or an
 * empty list. Lookup failures are caught, logged through LogService and turned into null instead
 * of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Services;
//设备告警类型

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Holds no per-instance state. The table it fills and searches is the static
    /// DeviceAlarmTypeNameDic, so any instance made through the public constructor acts on the same
    /// data as Instance.
    /// </summary>
    public class DeviceAlarmTypeNameEntity
    {
        /// <summary>
        /// Backing field for Instance. It stays null until the getter is first read, and nothing in
        /// this class resets it.
        /// </summary>
        private static DeviceAlarmTypeNameEntity instance;

        /// <summary>
        /// Shared map from alarm type key to its resolved display text. It is public and mutable,
        /// so code outside this class can also add or remove entries, and the lookup methods see
        /// whatever it holds at call time. It starts empty when the type is initialized; in this
        /// class only InitDeviceAlarmTypeNameDic adds to it. Keys use the default string comparer,
        /// so they are case-sensitive: "ALARM_eNVR_ONLINE" and "ALARM_ENVR_ONLINE" would be
        /// different keys.
        /// </summary>
        public static Dictionary<string, string> DeviceAlarmTypeNameDic = new Dictionary<string, string>();

        /// <summary>
        /// Does no work. Creating an instance neither fills nor clears the shared table, so a new
        /// instance sees whatever the static dictionary already holds.
        /// </summary>
        public DeviceAlarmTypeNameEntity()
        {
        }

        /// <summary>
        /// Lazily created shared instance. Reading it does not call InitDeviceAlarmTypeNameDic, so
        /// the caller must still fill the table once before relying on the lookup methods.
        /// </summary>
        public static DeviceAlarmTypeNameEntity Instance
        {
            get
            {
                // The first read creates the instance; later reads find the field set and return
                // the same object.
                if (instance == null) instance = new DeviceAlarmTypeNameEntity();
                return instance;
            }
        }

        /// <summary>
        /// Fills the shared table by pairing each key with the text that
        /// ResourcesService.FindResouce returns for the same string. Entries go in through
        /// Dictionary.Add, which throws ArgumentException when a key is already present. A second
        /// call on a filled table therefore fails at its very first entry and adds nothing, so the
        /// method must run once, or again only after the dictionary has been cleared. The exception
        /// is not caught here: it reaches the caller and leaves only the entries added before it.
        /// The final block depends on SingletonObj.IsPlat_Vcn500 as read during this call.
        /// </summary>
        public void InitDeviceAlarmTypeNameDic()
        {
            //ipc告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SD_CARD_FAULT_ON", ResourcesService.FindResouce("ALARM_IPC_SD_CARD_FAULT_ON"));

            // Both arguments are evaluated before Add runs, so the resource text is fetched even
            // when Add then rejects the key as a duplicate. The key and the resource name are the
            // same literal on every line; editing only one of the two changes which text the key
            // receives.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SD_CARD_FAULT_OFF", ResourcesService.FindResouce("ALARM_IPC_SD_CARD_FAULT_OFF"));

            // Switch-like alarms are registered as two independent keys, one ending in _ON and one
            // in _OFF. The table stores no link between them, so each is resolved and looked up on
            // its own, and a reverse lookup of the _OFF text yields the _OFF key, not the _ON key.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_TEMPERATURE_ON", ResourcesService.FindResouce("ALARM_IPC_TEMPERATURE_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_TEMPERATURE_OFF", ResourcesService.FindResouce("ALARM_IPC_TEMPERATURE_OFF"));

            // This key has no _ON or _OFF suffix, so a caller must pass it exactly as written.
            // Appending a suffix produces a key that is not in the table, and
            // GetDeviceAlarmTypeNameByKey returns null for it.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_CPU_HIGH", ResourcesService.FindResouce("ALARM_IPC_CPU_HIGH"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_MEMORY_HIGH", ResourcesService.FindResouce("ALARM_IPC_MEMORY_HIGH"));

            // ONLINE and OFFLINE are two separate keys for the two states; like the _ON/_OFF
            // pairs, each maps to its own resource text.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_ONLINE", ResourcesService.FindResouce("ALARM_IPC_ONLINE"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_OFFLINE", ResourcesService.FindResouce("ALARM_IPC_OFFLINE"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SCHEDULE", ResourcesService.FindResouce("ALARM_IPC_SCHEDULE"));

            // ALARM_IPC_SCHEDULE and ALARM_IPC_SCHEDULE_FAIL are distinct keys even though one is
            // a prefix of the other. Key lookup uses whole-string equality, so passing the shorter
            // key never returns the text of the longer one.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SCHEDULE_FAIL", ResourcesService.FindResouce("ALARM_IPC_SCHEDULE_FAIL"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_NETWORK_INTERRUPT_ON", ResourcesService.FindResouce("ALARM_IPC_NETWORK_INTERRUPT_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_NETWORK_INTERRUPT_OFF", ResourcesService.FindResouce("ALARM_IPC_NETWORK_INTERRUPT_OFF"));

            // Each value is the string FindResouce returned while this method ran. The text is
            // stored, not fetched again on lookup, so a later change in what the resource service
            // returns shows up only if the dictionary is cleared and this method runs again.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_IP_ADDRESS_CONFLICT_ON", ResourcesService.FindResouce("ALARM_IPC_IP_ADDRESS_CONFLICT_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_IP_ADDRESS_CONFLICT_OFF", ResourcesService.FindResouce("ALARM_IPC_IP_ADDRESS_CONFLICT_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_AUDIO_EXCEPTION_ON", ResourcesService.FindResouce("ALARM_IPC_AUDIO_EXCEPTION_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_AUDIO_EXCEPTION_OFF", ResourcesService.FindResouce("ALARM_IPC_AUDIO_EXCEPTION_OFF"));

            // GetDeviceAlarmTypeNameListByKeyWord searches the resolved texts, not these keys. A
            // keyword taken from a key, such as FAN, matches only if the resource text itself
            // contains that exact substring.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_FAN_PWR_BLOCKED_ON", ResourcesService.FindResouce("ALARM_IPC_FAN_PWR_BLOCKED_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_FAN_PWR_BLOCKED_OFF", ResourcesService.FindResouce("ALARM_IPC_FAN_PWR_BLOCKED_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_FAN_HEC_BLOCKED_ON", ResourcesService.FindResouce("ALARM_IPC_FAN_HEC_BLOCKED_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_FAN_HEC_BLOCKED_OFF", ResourcesService.FindResouce("ALARM_IPC_FAN_HEC_BLOCKED_OFF"));

            // The SFP entries come in HIGH/LOW and ON/OFF combinations, which gives four keys per
            // measured quantity. Each of the four is independent, so a new quantity needs all four
            // Add lines if all four keys are to resolve.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TEMP_HIGH_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_TEMP_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TEMP_HIGH_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_TEMP_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TEMP_LOW_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_TEMP_LOW_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TEMP_LOW_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_TEMP_LOW_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_VOL_HIGH_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_VOL_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_VOL_HIGH_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_VOL_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_VOL_LOW_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_VOL_LOW_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_VOL_LOW_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_VOL_LOW_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_BIAS_HIGH_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_BIAS_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_BIAS_HIGH_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_BIAS_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_BIAS_LOW_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_BIAS_LOW_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_BIAS_LOW_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_BIAS_LOW_OFF"));

            // Neighbouring keys here differ by a single word (TX versus RX, HIGH versus LOW). A
            // misspelled key in a caller therefore gets the null result of
            // GetDeviceAlarmTypeNameByKey rather than the text of a near neighbour.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TX_PWR_HIGH_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_TX_PWR_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TX_PWR_HIGH_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_TX_PWR_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TX_PWR_LOW_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_TX_PWR_LOW_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TX_PWR_LOW_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_TX_PWR_LOW_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_RX_PWR_HIGH_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_RX_PWR_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_RX_PWR_HIGH_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_RX_PWR_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_RX_PWR_LOW_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_RX_PWR_LOW_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_RX_PWR_LOW_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_RX_PWR_LOW_OFF"));

            // When two keys resolve to the same text, GetDeviceAlarmTypeByName cannot tell them
            // apart and returns whichever matching key the dictionary enumerates first. Dictionary
            // does not document its enumeration order, so that choice should not be relied on.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_LASER_TEMP_HIGH_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_LASER_TEMP_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_LASER_TEMP_HIGH_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_LASER_TEMP_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_LASER_TEMP_LOW_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_LASER_TEMP_LOW_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_LASER_TEMP_LOW_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_LASER_TEMP_LOW_OFF"));

            // If the call to ResourcesService.FindResouce throws for any key, that exception also
            // escapes the method, and none of the later entries, including the platform-dependent
            // block, are added.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TEC_CURRENT_HIGH_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_TEC_CURRENT_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TEC_CURRENT_HIGH_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_TEC_CURRENT_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TEC_CURRENT_LOW_ON", ResourcesService.FindResouce("ALARM_IPC_SFP_TEC_CURRENT_LOW_ON"));

            // The group markers around these entries are comments only. All entries go into one
            // flat dictionary, and no lookup method can filter by device family.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_SFP_TEC_CURRENT_LOW_OFF", ResourcesService.FindResouce("ALARM_IPC_SFP_TEC_CURRENT_LOW_OFF"));
            //ipc告警――――endoftypes

            //DVR告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_DVR_DISK_FULL_ON", ResourcesService.FindResouce("ALARM_DVR_DISK_FULL_ON"));
            //"硬盘满告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_DVR_DISK_FULL_OFF", ResourcesService.FindResouce("ALARM_DVR_DISK_FULL_OFF"));
            //"硬盘满告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_DVR_DISK_FAULT_ON", ResourcesService.FindResouce("ALARM_DVR_DISK_FAULT_ON"));
            //"硬盘故障告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_DVR_DISK_FAULT_OFF", ResourcesService.FindResouce("ALARM_DVR_DISK_FAULT_OFF"));
            //"硬盘故障告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_DVR_ONLINE", ResourcesService.FindResouce("ALARM_DVR_ONLINE"));
            //"DVR上线"

            DeviceAlarmTypeNameDic.Add("ALARM_DVR_OFFLINE", ResourcesService.FindResouce("ALARM_DVR_OFFLINE"));
            //"DVR离线"

            //DVR告警――――endoftypes

            //DVS告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_DVS_DISK_FULL_ON", ResourcesService.FindResouce("ALARM_DVS_DISK_FULL_ON"));
            //"硬盘满告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_DVS_DISK_FULL_OFF", ResourcesService.FindResouce("ALARM_DVS_DISK_FULL_OFF"));
            //"硬盘满告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_DVS_DISK_FAULT_ON", ResourcesService.FindResouce("ALARM_DVS_DISK_FAULT_ON"));
            //"硬盘故障告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_DVS_DISK_FAULT_OFF", ResourcesService.FindResouce("ALARM_DVS_DISK_FAULT_OFF"));
            //"硬盘故障告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_DVS_ONLINE", ResourcesService.FindResouce("ALARM_DVS_ONLINE"));
            //"DVS上线"

            DeviceAlarmTypeNameDic.Add("ALARM_DVS_OFFLINE", ResourcesService.FindResouce("ALARM_DVS_OFFLINE"));
            //"DVS离线"

            //DVS告警――――endoftypes

            //eNVR告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_eNVR_DISK_FULL_ON", ResourcesService.FindResouce("ALARM_eNVR_DISK_FULL_ON"));
            //"硬盘满告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_eNVR_DISK_FULL_OFF", ResourcesService.FindResouce("ALARM_eNVR_DISK_FULL_OFF"));
            //"硬盘满告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_eNVR_DISK_FAULT_ON", ResourcesService.FindResouce("ALARM_eNVR_DISK_FAULT_ON"));
            //"硬盘故障告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_eNVR_DISK_FAULT_OFF", ResourcesService.FindResouce("ALARM_eNVR_DISK_FAULT_OFF"));
            //"硬盘故障告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_eNVR_ONLINE", ResourcesService.FindResouce("ALARM_eNVR_ONLINE"));
            //"eNVR上线"

            DeviceAlarmTypeNameDic.Add("ALARM_eNVR_OFFLINE", ResourcesService.FindResouce("ALARM_eNVR_OFFLINE"));
            //"eNVR离线"

            //eNVR告警――――endoftypes

            //MU告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_MU_OVERLOAD_ON", ResourcesService.FindResouce("ALARM_MU_OVERLOAD_ON"));
            //"MU过载告警"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_SECURE_TRANS_FAIL", ResourcesService.FindResouce("ALARM_RECORD_SECURE_TRANS_FAIL"));
            //"录像安全转储失败"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_DISK_FULL_ON", ResourcesService.FindResouce("ALARM_RECORD_DISK_FULL_ON"));
            //"磁盘录像硬盘满"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_DISK_FULL_OFF", ResourcesService.FindResouce("ALARM_RECORD_DISK_FULL_OFF"));
            //"磁盘录像硬盘满恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_BACKUP_DISK_FULL_ON", ResourcesService.FindResouce("ALARM_BACKUP_DISK_FULL_ON"));
            //"磁盘备份硬盘满"

            DeviceAlarmTypeNameDic.Add("ALARM_BACKUP_DISK_FULL_OFF", ResourcesService.FindResouce("ALARM_BACKUP_DISK_FULL_OFF"));
            //"磁盘备份硬盘满恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_FULL_STOP_ON", ResourcesService.FindResouce("ALARM_RECORD_FULL_STOP_ON"));
            //"磁盘录像硬盘满停止录像"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_FULL_STOP_OFF", ResourcesService.FindResouce("ALARM_RECORD_FULL_STOP_OFF"));
            //"磁盘录像硬盘满停止录像恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_BACKUP_FULL_STOP_ON", ResourcesService.FindResouce("ALARM_BACKUP_FULL_STOP_ON"));
            //"磁盘备份硬盘满停止录像"

            DeviceAlarmTypeNameDic.Add("ALARM_BACKUP_FULL_STOP_OFF", ResourcesService.FindResouce("ALARM_BACKUP_FULL_STOP_OFF"));
            //"磁盘备份硬盘满停止录像恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_WRITE_INDEX_DATA_FAILE", ResourcesService.FindResouce("ALARM_RECORD_WRITE_INDEX_DATA_FAILE"));
            //"磁盘录像写索引失败"

            DeviceAlarmTypeNameDic.Add("ALARM_BACKUP_WRITE_INDEX_DATA_FAILE", ResourcesService.FindResouce("ALARM_BACKUP_WRITE_INDEX_DATA_FAILE"));
            //"磁盘备份写索引失败"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_IO_OVERLOAD_ON", ResourcesService.FindResouce("ALARM_RECORD_IO_OVERLOAD_ON"));
            //"磁盘录像IO过载"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_IO_OVERLOAD_OFF", ResourcesService.FindResouce("ALARM_RECORD_IO_OVERLOAD_OFF"));
            //"磁盘录像IO过载恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_BACKUP_IO_OVERLOAD_ON", ResourcesService.FindResouce("ALARM_BACKUP_IO_OVERLOAD_ON"));
            //"磁盘备份IO过载"

            DeviceAlarmTypeNameDic.Add("ALARM_BACKUP_IO_OVERLOAD_OFF", ResourcesService.FindResouce("ALARM_BACKUP_IO_OVERLOAD_OFF"));
            //"磁盘备份IO过载恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_LUN_FAULT_ON", ResourcesService.FindResouce("ALARM_RECORD_LUN_FAULT_ON"));
            //"磁盘录像LUN故障"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_LUN_FAULT_OFF", ResourcesService.FindResouce("ALARM_RECORD_LUN_FAULT_OFF"));
            //"磁盘录像LUN故障恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_BACKUP_LUN_FAULT_ON", ResourcesService.FindResouce("ALARM_BACKUP_LUN_FAULT_ON"));
            //"磁盘备份LUN故障"

            DeviceAlarmTypeNameDic.Add("ALARM_BACKUP_LUN_FAULT_OFF", ResourcesService.FindResouce("ALARM_BACKUP_LUN_FAULT_OFF"));
            //"磁盘备份LUN故障恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_STREAM_ERROR_GENERAL_ON", ResourcesService.FindResouce("ALARM_RECORD_STREAM_ERROR_GENERAL_ON"));
            //"码流错误告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_STREAM_ERROR_GENERAL_OFF", ResourcesService.FindResouce("ALARM_RECORD_STREAM_ERROR_GENERAL_OFF"));
            //"码流错误告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_STREAM_ERROR_TIMEOUT_ON", ResourcesService.FindResouce("ALARM_RECORD_STREAM_ERROR_TIMEOUT_ON"));
            //"码流检测超时告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_RECORD_STREAM_ERROR_TIMEOUT_OFF", ResourcesService.FindResouce("ALARM_RECORD_STREAM_ERROR_TIMEOUT_OFF"));
            //"码流检测超时告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_ONLINE", ResourcesService.FindResouce("ALARM_MU_ONLINE"));
            //"MU上线"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_OFFLINE", ResourcesService.FindResouce("ALARM_MU_OFFLINE"));
            //"MU下线"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_MU_LOG_BCK_FAIL_ON"));
            //"MU日志备份失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_MU_LOG_BCK_FAIL_OFF"));
            //"MU日志备份失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_ALARM_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_MU_ALARM_RECORD_FAIL_ON"));
            //"MU告警记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_ALARM_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_MU_ALARM_RECORD_FAIL_OFF"));
            //"MU告警记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_MU_LOG_RECORD_FAIL_ON"));
            //"MU运行日志记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_MU_LOG_RECORD_FAIL_OFF"));
            //"MU运行日志记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_CONFIG_READ_FAIL", ResourcesService.FindResouce("ALARM_MU_CONFIG_READ_FAIL"));
            //"MU读取配置失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_DB_CONNECT_FAIL_ON", ResourcesService.FindResouce("ALARM_MU_DB_CONNECT_FAIL_ON"));
            //"MU数据库连接失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_DB_CONNECT_FAIL_OFF", ResourcesService.FindResouce("ALARM_MU_DB_CONNECT_FAIL_OFF"));
            //"MU数据库连接失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_MU_LINK_ERROR_ON", ResourcesService.FindResouce("ALARM_SCU_MU_LINK_ERROR_ON"));
            //"SCU和MU不能互连告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_MU_LINK_ERROR_OFF", ResourcesService.FindResouce("ALARM_SCU_MU_LINK_ERROR_OFF"));
            //"SCU和MU不能互连告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_CPU_HIGH", ResourcesService.FindResouce("ALARM_MU_CPU_HIGH"));
            //"MU CPU高占用告警"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_ONLINE", ResourcesService.FindResouce("ALARM_DCG_ONLINE"));
            //"DCG上线"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_OFFLINE", ResourcesService.FindResouce("ALARM_DCG_OFFLINE"));
            //"DCG下线"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_SYS_PORT_CONFLICT", ResourcesService.FindResouce("ALARM_DCG_SYS_PORT_CONFLICT"));
            //"DCG系统端口冲突告警"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_DCG_LOG_BCK_FAIL_ON"));
            //"DCG日志备份失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_DCG_LOG_BCK_FAIL_OFF"));
            //"DCG日志备份失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_DCG_LOG_RECORD_FAIL_ON"));
            //"DCG运行日志记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_DCG_LOG_RECORD_FAIL_OFF"));
            //"DCG运行日志记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_ALARM_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_DCG_ALARM_RECORD_FAIL_ON"));
            //"DCG告警记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_ALARM_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_DCG_ALARM_RECORD_FAIL_OFF"));
            //"DCG告警记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_CONFIG_READ_FAIL", ResourcesService.FindResouce("ALARM_DCG_CONFIG_READ_FAIL"));
            //"DCG读取配置失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_FLOW_CONTROL_ERROR_ON", ResourcesService.FindResouce("ALARM_DCG_FLOW_CONTROL_ERROR_ON"));
            //"DCG前端流量控制失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_DCG_FLOW_CONTROL_ERROR_OFF", ResourcesService.FindResouce("ALARM_DCG_FLOW_CONTROL_ERROR_OFF"));
            //"DCG前端流量控制失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_EXTEND_SYSTEM_ONLINE", ResourcesService.FindResouce("ALARM_EXTEND_SYSTEM_ONLINE"));
            //拓展系统接入线
            DeviceAlarmTypeNameDic.Add("ALARM_EXTEND_SYSTEM_OFFLINE", ResourcesService.FindResouce("ALARM_EXTEND_SYSTEM_OFFLINE"));
            //拓展系统离线 

            DeviceAlarmTypeNameDic.Add("ALARM_REACH_ALL_LOACL_LENS", ResourcesService.FindResouce("ALARM_REACH_ALL_LOACL_LENS"));
            //接入本地镜头数达到规格告警

            DeviceAlarmTypeNameDic.Add("ALARM_REACHED_ALL_LOACL_LENS", ResourcesService.FindResouce("ALARM_REACHED_ALL_LOACL_LENS"));
            //本地镜头达到规格

            //MU告警――――endoftypes

            //SMU告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_SMU_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_SMU_LOG_BCK_FAIL_ON"));
            //"SMU日志备份失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_SMU_LOG_BCK_FAIL_OFF"));
            //"SMU日志备份失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_SMU_LOG_RECORD_FAIL_ON"));
            //"SMU运行日志记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_SMU_LOG_RECORD_FAIL_OFF"));
            //"SMU运行日志记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_ALARM_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_SMU_ALARM_RECORD_FAIL_ON"));
            //"SMU告警记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_ALARM_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_SMU_ALARM_RECORD_FAIL_OFF"));
            //"SMU告警记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_CONFIG_READ_FAIL", ResourcesService.FindResouce("ALARM_SMU_CONFIG_READ_FAIL"));
            //"SMU读取配置失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_ONLINE", ResourcesService.FindResouce("ALARM_SMU_ONLINE"));
            //"SMU上线"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_OFFLINE", ResourcesService.FindResouce("ALARM_SMU_OFFLINE"));
            //"SMU下线"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_DB_CONNECT_FAIL_ON", ResourcesService.FindResouce("ALARM_SMU_DB_CONNECT_FAIL_ON"));
            //"SMU数据库连接失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_DB_CONNECT_FAIL_OFF", ResourcesService.FindResouce("ALARM_SMU_DB_CONNECT_FAIL_OFF"));
            //"SMU数据库连接失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_FLOW_CONTROL_ERROR_ON", ResourcesService.FindResouce("ALARM_SMU_FLOW_CONTROL_ERROR_ON"));
            //"SMU后端流控失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_FLOW_CONTROL_ERROR_OFF", ResourcesService.FindResouce("ALARM_SMU_FLOW_CONTROL_ERROR_OFF"));
            //"SMU后端流控失败告警关闭"
            DeviceAlarmTypeNameDic.Add("ALARM_SMU_MULTI_PCG_ERROR", ResourcesService.FindResouce("ALARM_SMU_MULTI_PCG_ERROR"));
            //"SMU多PCG冲突告警"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_DEV_SYNC_ERROR", ResourcesService.FindResouce("ALARM_SMU_DEV_SYNC_ERROR"));
            //"SMU设备同步失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_CLOUD_STORAGE_LACK_ON", ResourcesService.FindResouce("ALARM_SMU_CLOUD_STORAGE_LACK_ON"));
            //"SMU云存储不足告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_CLOUD_STORAGE_LACK_OFF", ResourcesService.FindResouce("ALARM_SMU_CLOUD_STORAGE_LACK_OFF"));
            //"SMU云存储不足告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_CLOUD_STORAGE_FAILURES_ON", ResourcesService.FindResouce("ALARM_SMU_CLOUD_STORAGE_FAILURES_ON"));
            //"SMU云存储失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SMU_CLOUD_STORAGE_FAILURES_OFF", ResourcesService.FindResouce("ALARM_SMU_CLOUD_STORAGE_FAILURES_OFF"));
            //"SMU云存储失败告警关闭"

            //SMU告警――――endoftypes
            //SCU告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_SCU_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_SCU_LOG_BCK_FAIL_ON"));
            //"SCU日志备份失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_SCU_LOG_BCK_FAIL_OFF"));
            //"SCU日志备份失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_SCU_LOG_RECORD_FAIL_ON"));
            //"SCU运行日志记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_SCU_LOG_RECORD_FAIL_OFF"));
            //"SCU运行日志记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_ALARM_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_SCU_ALARM_RECORD_FAIL_ON"));
            //"SCU告警记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_ALARM_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_SCU_ALARM_RECORD_FAIL_OFF"));
            //"SCU告警记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_CONFIG_READ_FAIL", ResourcesService.FindResouce("ALARM_SCU_CONFIG_READ_FAIL"));
            //"SCU读取配置失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_ONLINE", ResourcesService.FindResouce("ALARM_SCU_ONLINE"));
            //"SCU上线"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_OFFLINE", ResourcesService.FindResouce("ALARM_SCU_OFFLINE"));
            //"SCU下线"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_DB_CONNECT_FAIL_ON", ResourcesService.FindResouce("ALARM_SCU_DB_CONNECT_FAIL_ON"));
            //"SCU数据库连接失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_DB_CONNECT_FAIL_OFF", ResourcesService.FindResouce("ALARM_SCU_DB_CONNECT_FAIL_OFF"));
            //"SCU数据库连接失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_SMU_LINK_ERROR_ON", ResourcesService.FindResouce("ALARM_SCU_SMU_LINK_ERROR_ON"));
            //"SCU和SMU不能互连告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_SMU_LINK_ERROR_OFF", ResourcesService.FindResouce("ALARM_SCU_SMU_LINK_ERROR_OFF"));
            //"SCU和SMU不能互连告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_DCG_LINK_ERROR_ON", ResourcesService.FindResouce("ALARM_SCU_DCG_LINK_ERROR_ON"));
            //"SCU和DCG不能互连告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_DCG_LINK_ERROR_OFF", ResourcesService.FindResouce("ALARM_SCU_DCG_LINK_ERROR_OFF"));
            //"SCU和DCG不能互连告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_FLOW_CONTROL_ERROR_ON", ResourcesService.FindResouce("ALARM_SCU_FLOW_CONTROL_ERROR_ON"));
            //"SCU前端流控失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_FLOW_CONTROL_ERROR_OFF", ResourcesService.FindResouce("ALARM_SCU_FLOW_CONTROL_ERROR_OFF"));
            //"SCU前端流控失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_DEV_CONFIG_FAIL", ResourcesService.FindResouce("ALARM_SCU_DEV_CONFIG_FAIL"));
            //"SCU在线设备配置下发失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_DEV_OFFLINE_CONFIG_FAIL", ResourcesService.FindResouce("ALARM_SCU_DEV_OFFLINE_CONFIG_FAIL"));
            //"SCU离线设备配置下发失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_SNAPSHOT_DISK_FULL_ON", ResourcesService.FindResouce("ALARM_SCU_SNAPSHOT_DISK_FULL_ON"));
            //"SCU抓拍存储盘满告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_SCU_SNAPSHOT_DISK_FULL_OFF", ResourcesService.FindResouce("ALARM_SCU_SNAPSHOT_DISK_FULL_OFF"));
            //"SCU抓拍存储盘满告警关闭"


            //SCU告警――――endoftypes
            //PCG告警――――startoftypes

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_PCG_LOG_BCK_FAIL_ON"));
            //"PCG日志备份失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_PCG_LOG_BCK_FAIL_OFF"));
            //"PCG日志备份失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_PCG_LOG_RECORD_FAIL_ON"));
            //"PCG运行日志记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_PCG_LOG_RECORD_FAIL_OFF"));
            //"PCG运行日志记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_CONFIG_READ_FAIL", ResourcesService.FindResouce("ALARM_PCG_CONFIG_READ_FAIL"));
            //"PCG读取配置失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_ALARM_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_PCG_ALARM_RECORD_FAIL_ON"));
            //"PCG告警记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_ALARM_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_PCG_ALARM_RECORD_FAIL_OFF"));
            //"PCG告警记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_ONLINE", ResourcesService.FindResouce("ALARM_PCG_ONLINE"));
            //"PCG上线"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_OFFLINE", ResourcesService.FindResouce("ALARM_PCG_OFFLINE"));
            //"PCG下线"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_EXDOMAIN_ONLINE", ResourcesService.FindResouce("ALARM_PCG_EXDOMAIN_ONLINE"));
            //"域外PCG上线"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_EXDOMAIN_OFFLINE", ResourcesService.FindResouce("ALARM_PCG_EXDOMAIN_OFFLINE"));
            //"域外PCG下线"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_REGISTER_FAIL_ON", ResourcesService.FindResouce("ALARM_PCG_REGISTER_FAIL_ON"));
            //"PCG注册失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_PCG_REGISTER_FAIL_OFF", ResourcesService.FindResouce("ALARM_PCG_REGISTER_FAIL_OFF"));
            //"PCG注册失败告警关闭"
            //PCG告警――――endoftype

            //MTU告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_MTU_HTTPS_ONLINE", ResourcesService.FindResouce("ALARM_MTU_HTTPS_ONLINE"));
            //"MTU HTTPS连接上线"

            DeviceAlarmTypeNameDic.Add("ALARM_MTU_HTTPS_OFFLINE", ResourcesService.FindResouce("ALARM_MTU_HTTPS_OFFLINE"));
            //"MTU HTTPS连接下线"

            DeviceAlarmTypeNameDic.Add("ALARM_MTU_RTSP_ONLINE", ResourcesService.FindResouce("ALARM_MTU_RTSP_ONLINE"));
            //"MTU RTSP连接上线"

            DeviceAlarmTypeNameDic.Add("ALARM_MTU_RTSP_OFFLINE", ResourcesService.FindResouce("ALARM_MTU_RTSP_OFFLINE"));
            //"MTU RTSP连接下线"

            DeviceAlarmTypeNameDic.Add("ALARM_MTU_NO_IDLE_LICENSE_ON", ResourcesService.FindResouce("ALARM_MTU_NO_IDLE_LICENSE_ON"));
            //"MTU无空闲许可告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MTU_NO_IDLE_LICENSE_OFF", ResourcesService.FindResouce("ALARM_MTU_NO_IDLE_LICENSE_OFF"));
            //"MTU无空闲许可告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MTU_ONLINE", ResourcesService.FindResouce("ALARM_MTU_ONLINE"));
            //"MTU上线"

            DeviceAlarmTypeNameDic.Add("ALARM_MTU_OFFLINE", ResourcesService.FindResouce("ALARM_MTU_OFFLINE"));
            //"MTU下线"
            //MTU告警――――endoftypes

            //MAUS告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_MAUS_ONLINE", ResourcesService.FindResouce("ALARM_MAUS_ONLINE"));
            //"MAU SERVER上线"

            DeviceAlarmTypeNameDic.Add("ALARM_MAUS_OFFLINE", ResourcesService.FindResouce("ALARM_MAUS_OFFLINE"));
            //"MAU SERVER下线"

            //MAUS告警――――endoftypes
            //MAUTS告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_MAUTS_ONLINE", ResourcesService.FindResouce("ALARM_MAUTS_ONLINE"));
            //"MAU TRANSFER SERVER上线"

            DeviceAlarmTypeNameDic.Add("ALARM_MAUTS_OFFLINE", ResourcesService.FindResouce("ALARM_MAUTS_OFFLINE"));
            //"MAU TRANSFER SERVER下线"

            //MAUTS告警――――endoftypes

            //MAU告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_MAU_DISCONNECT_WITH_DB_ON", ResourcesService.FindResouce("ALARM_MAU_DISCONNECT_WITH_DB_ON"));
            //"MAU与数据库连接失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_DISCONNECT_WITH_DB_OFF", ResourcesService.FindResouce("ALARM_MAU_DISCONNECT_WITH_DB_OFF"));
            //"MAU与数据库连接失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_MAU_LOG_BCK_FAIL_ON"));
            //"MAU日志备份失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_MAU_LOG_BCK_FAIL_OFF"));
            //"MAU日志备份失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_MAU_LOG_RECORD_FAIL_ON"));
            //"MAU运行日志记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_MAU_LOG_RECORD_FAIL_OFF"));
            //"MAU运行日志记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_ALARM_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_MAU_ALARM_RECORD_FAIL_ON"));
            //"MAU告警记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_ALARM_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_MAU_ALARM_RECORD_FAIL_OFF"));
            //"MAU告警记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_CONFIG_READ_FAIL", ResourcesService.FindResouce("ALARM_MAU_CONFIG_READ_FAIL"));
            //"MAU读取配置失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_START_TASK_FAIL", ResourcesService.FindResouce("ALARM_MAU_START_TASK_FAIL"));
            //"MAU启动任务失败告警"
            //MAU告警――――endoftypes

            //MAUBA告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_MAUBA_ONLINE", ResourcesService.FindResouce("ALARM_MAUBA_ONLINE"));
            //"MAUBA上线"

            DeviceAlarmTypeNameDic.Add("ALARM_MAUBA_OFFLINE", ResourcesService.FindResouce("ALARM_MAUBA_OFFLINE"));
            //"MAUBA下线"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_BA_NO_IDLE_LICENSE_ON", ResourcesService.FindResouce("ALARM_MAU_BA_NO_IDLE_LICENSE_ON"));
            //"MAUBA无可用license告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_BA_NO_IDLE_LICENSE_OFF", ResourcesService.FindResouce("ALARM_MAU_BA_NO_IDLE_LICENSE_OFF"));
            //"MAUBA无可用license告警关闭"
            //MAUBA告警――――endoftypes

            //MAUFR告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_MAUFR_ONLINE", ResourcesService.FindResouce("ALARM_MAUFR_ONLINE"));
            //"MAUFR上线"

            DeviceAlarmTypeNameDic.Add("ALARM_MAUFR_OFFLINE", ResourcesService.FindResouce("ALARM_MAUFR_OFFLINE"));
            //"MAUFR下线"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_FR_NO_IDLE_LICENSE_ON", ResourcesService.FindResouce("ALARM_MAU_FR_NO_IDLE_LICENSE_ON"));
            //"MAUFR无可用license告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_FR_NO_IDLE_LICENSE_OFF", ResourcesService.FindResouce("ALARM_MAU_FR_NO_IDLE_LICENSE_OFF"));
            //"MAUFR无可用license告警关闭"
            //MAUFR告警――――endoftypes
            //MAUQD告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_MAU_QD_ONLINE", ResourcesService.FindResouce("ALARM_MAU_QD_ONLINE"));
            //"MAUQD上线"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_QD_OFFLINE", ResourcesService.FindResouce("ALARM_MAU_QD_OFFLINE"));
            //"MAUQD下线"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_QD_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_MAU_QD_LOG_BCK_FAIL_ON"));
            //"MAUQD日志备份失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_QD_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_MAU_QD_LOG_BCK_FAIL_OFF"));
            //"MAUQD日志备份失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_QD_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_MAU_QD_LOG_RECORD_FAIL_ON"));
            //"MAUQD运行日志记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_QD_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_MAU_QD_LOG_RECORD_FAIL_OFF"));
            //"MAUQD运行日志记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_QD_ALARM_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_MAU_QD_ALARM_RECORD_FAIL_ON"));
            //"MAUQD告警记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_QD_ALARM_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_MAU_QD_ALARM_RECORD_FAIL_OFF"));
            //"MAUQD告警记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_QD_CONFIG_READ_FAIL", ResourcesService.FindResouce("ALARM_MAU_QD_CONFIG_READ_FAIL"));
            //"MAUQD读取配置失败告警"
            //MAUQD告警――――endoftypes
            //MAULM告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_MAULM_ONLINE", ResourcesService.FindResouce("ALARM_MAULM_ONLINE"));
            //"MAULM上线"

            DeviceAlarmTypeNameDic.Add("ALARM_MAULM_OFFLINE", ResourcesService.FindResouce("ALARM_MAULM_OFFLINE"));
            //"MAULM下线"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LM_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_MAU_LM_LOG_BCK_FAIL_ON"));
            //"MAULM日志备份失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LM_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_MAU_LM_LOG_BCK_FAIL_OFF"));
            //"MAULM日志备份失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LM_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_MAU_LM_LOG_RECORD_FAIL_ON"));
            //"MAULM运行日志记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LM_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_MAU_LM_LOG_RECORD_FAIL_OFF"));
            //"MAULM运行日志记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LM_ALARM_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_MAU_LM_ALARM_RECORD_FAIL_ON"));
            //"MAULM告警记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LM_ALARM_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_MAU_LM_ALARM_RECORD_FAIL_OFF"));
            //"MAULM告警记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_MAU_LM_CONFIG_READ_FAIL", ResourcesService.FindResouce("ALARM_MAU_LM_CONFIG_READ_FAIL"));
            //"MAULM读取配置失败告警"


            //IMGU告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_OFFLINE", ResourcesService.FindResouce("ALARM_IMGU_OFFLINE"));
            //"IMGU下线"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_ONLINE", ResourcesService.FindResouce("ALARM_IMGU_ONLINE"));
            //"IMGU上线"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_SAVEMETADATA_FAIL", ResourcesService.FindResouce("ALARM_IMGU_SAVEMETADATA_FAIL"));
            //"IMGU元数据保存失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_DB_CONNECT_FAIL_ON", ResourcesService.FindResouce("ALARM_IMGU_DB_CONNECT_FAIL_ON"));
            //"IMGU连接数据库失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_DB_CONNECT_FAIL_OFF", ResourcesService.FindResouce("ALARM_IMGU_DB_CONNECT_FAIL_OFF"));
            //"IMGU连接数据库失败告警恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_IMGU_LOG_BCK_FAIL_ON"));
            //"IMGU日志备份失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_IMGU_LOG_BCK_FAIL_OFF"));
            //"IMGU日志备份失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_IMGU_LOG_RECORD_FAIL_ON"));
            //"MAU IMGU日志记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_IMGU_LOG_RECORD_FAIL_OFF"));
            //"MAU IMGU日志记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_CONFIG_READ_FAIL", ResourcesService.FindResouce("ALARM_IMGU_CONFIG_READ_FAIL"));
            //"MAU IMGU读取配置失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_BANDWIDTH_SESSION_QPS_EXCEED_SPECIFICATION_ON", ResourcesService.FindResouce("ALARM_IMGU_BANDWIDTH_SESSION_QPS_EXCEED_SPECIFICATION_ON"));
            //"IMGU网络带宽/会话数/QPS超规格告警"

            DeviceAlarmTypeNameDic.Add("ALARM_IMGU_BANDWIDTH_SESSION_QPS_EXCEED_SPECIFICATION_OFF", ResourcesService.FindResouce("ALARM_IMGU_BANDWIDTH_SESSION_QPS_EXCEED_SPECIFICATION_OFF"));
            //"IMGU网络带宽/会话数/QPS超规格告警恢复"
            //IMGU告警――――endoftypes
            //OMU告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_LIC_MATURING_ON", ResourcesService.FindResouce("ALARM_OMU_LIC_MATURING_ON"));
            //"OMU许可即将到期开启"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_LIC_MATURING_OFF", ResourcesService.FindResouce("ALARM_OMU_LIC_MATURING_OFF"));
            //"OMU许可即将到期关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_ONLINE", ResourcesService.FindResouce("ALARM_OMU_ONLINE"));
            //"OMU上线"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_OFFLINE", ResourcesService.FindResouce("ALARM_OMU_OFFLINE"));
            //"OMU下线"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_DB_CONNECT_FAIL_ON", ResourcesService.FindResouce("ALARM_OMU_DB_CONNECT_FAIL_ON"));
            //"OMU连接数据库失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_DB_CONNECT_FAIL_OFF", ResourcesService.FindResouce("ALARM_OMU_DB_CONNECT_FAIL_OFF"));
            //"OMU连接数据库失败告警恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_OMU_LOG_BCK_FAIL_ON"));
            //"OMU日志备份失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_OMU_LOG_BCK_FAIL_OFF"));
            //"OMU日志备份失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_OMU_LOG_RECORD_FAIL_ON"));
            //"OMU运行日志记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_OMU_LOG_RECORD_FAIL_OFF"));
            //"OMU运行日志记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_ALARM_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_OMU_ALARM_RECORD_FAIL_ON"));
            //"OMU告警记录失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_ALARM_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_OMU_ALARM_RECORD_FAIL_OFF"));
            //"OMU告警记录失败告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_CONFIG_READ_FAIL", ResourcesService.FindResouce("ALARM_OMU_CONFIG_READ_FAIL"));
            //"OMU读取配置失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_NOTICE_FAIL", ResourcesService.FindResouce("ALARM_OMU_NOTICE_FAIL"));
            //"OMU通知业务失败"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_FLOW_CONTROL_ERROR_ON", ResourcesService.FindResouce("ALARM_OMU_FLOW_CONTROL_ERROR_ON"));
            //"OMU流控失败告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_FLOW_CONTROL_ERROR_OFF", ResourcesService.FindResouce("ALARM_OMU_FLOW_CONTROL_ERROR_OFF"));
            //"OMU流控失败告警关闭"


            DeviceAlarmTypeNameDic.Add("ALARM_OMU_PROC_REBOOT", ResourcesService.FindResouce("ALARM_OMU_PROC_REBOOT"));
            //"OMU进程重启"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_HA_SWITCH", ResourcesService.FindResouce("ALARM_OMU_HA_SWITCH"));
            //"OMU单板切换"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_HA_SWITCH_FAIL", ResourcesService.FindResouce("ALARM_OMU_HA_SWITCH_FAIL"));
            //"OMU单板切换失败"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_HEARTBEAT_UNCONN_ON", ResourcesService.FindResouce("ALARM_OMU_HEARTBEAT_UNCONN_ON"));
            //"OMU两节点间心跳链路断裂告警"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_HEARTBEAT_UNCONN_OFF", ResourcesService.FindResouce("ALARM_OMU_HEARTBEAT_UNCONN_OFF"));
            //"OMU两节点间心跳链路断裂告警恢复"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_HARDDISK_FULL_ON", ResourcesService.FindResouce("ALARM_OMU_HARDDISK_FULL_ON"));
            //"OMU硬盘满告警开启"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_HARDDISK_FULL_OFF", ResourcesService.FindResouce("ALARM_OMU_HARDDISK_FULL_OFF"));
            //"OMU硬盘满告警关闭"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_DRBD_BRAIN_SPLIT", ResourcesService.FindResouce("ALARM_OMU_DRBD_BRAIN_SPLIT"));
            //"OMU DRBD脑裂告警"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_DB_BACKUP_ERROR", ResourcesService.FindResouce("ALARM_OMU_DB_BACKUP_ERROR"));
            //"OMU数据库热备失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_DATASAFE_BACKUP_ERROR", ResourcesService.FindResouce("ALARM_OMU_DATASAFE_BACKUP_ERROR"));
            //"OMU业务数据保险备份失败告警"

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_SYSTEM_DISK_UNNORAL", ResourcesService.FindResouce("ALARM_OMU_SYSTEM_DISK_UNNORAL"));
            //"OMU系统盘识别异常"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_RECORD_EXCEPTION_ON", ResourcesService.FindResouce("ALARM_MU_RECORD_EXCEPTION_ON"));
            //"录像异常"

            DeviceAlarmTypeNameDic.Add("ALARM_MU_RECORD_EXCEPTION_OFF", ResourcesService.FindResouce("ALARM_MU_RECORD_EXCEPTION_OFF"));
            //"录像异常"

            DeviceAlarmTypeNameDic.Add("ALARM_LOG_OVER_FLOW", ResourcesService.FindResouce("ALARM_LOG_OVER_FLOW"));

            // Certificate entries such as this one are single-state keys ending in _OVERDUE or
            // _MATURING, with no _ON/_OFF counterpart. A caller that derives a counterpart by
            // swapping suffixes gets a key that is absent from the table.
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_CERTIFICATE_OVERDUE", ResourcesService.FindResouce("ALARM_OMU_CERTIFICATE_OVERDUE"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_CERTIFICATE_MATURING", ResourcesService.FindResouce("ALARM_OMU_CERTIFICATE_MATURING"));

            // The OMU and PORTAL variants use the same suffixes but are separate keys with
            // separate resource names, so each one's text can be worded independently.
            DeviceAlarmTypeNameDic.Add("ALARM_PORTAL_CERTIFICATE_OVERDUE", ResourcesService.FindResouce("ALARM_PORTAL_CERTIFICATE_OVERDUE"));

            DeviceAlarmTypeNameDic.Add("ALARM_PORTAL_CERTIFICATE_MATURING", ResourcesService.FindResouce("ALARM_PORTAL_CERTIFICATE_MATURING"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_LIC_REVOKED_OR_OVERTIME_ON", ResourcesService.FindResouce("ALARM_OMU_LIC_REVOKED_OR_OVERTIME_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_LIC_REVOKED_OR_OVERTIME_OFF", ResourcesService.FindResouce("ALARM_OMU_LIC_REVOKED_OR_OVERTIME_OFF"));

            // The suffix is part of both the key and the resource name.
            // GetDeviceAlarmTypeNameByKey("ALARM_OMU_LIC_EXPIRED") without _ON or _OFF finds
            // nothing, First throws, and the method logs and returns null.
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_LIC_EXPIRED_ON", ResourcesService.FindResouce("ALARM_OMU_LIC_EXPIRED_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_LIC_EXPIRED_OFF", ResourcesService.FindResouce("ALARM_OMU_LIC_EXPIRED_OFF"));

            // VCN hardware keys (fan, temperature, RAID, disk check, power, reboot) all carry the
            // ALARM_OMU_VCN_ prefix. The prefix has no meaning to this class; each key still
            // resolves only from its own resource.
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_FAN_ERROR_ON", ResourcesService.FindResouce("ALARM_OMU_VCN_FAN_ERROR_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_FAN_ERROR_OFF", ResourcesService.FindResouce("ALARM_OMU_VCN_FAN_ERROR_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_TEMPERATURE_ON", ResourcesService.FindResouce("ALARM_OMU_VCN_TEMPERATURE_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_TEMPERATURE_OFF", ResourcesService.FindResouce("ALARM_OMU_VCN_TEMPERATURE_OFF"));

            // NTP alarms form three separate ON/OFF pairs: NOT_SET, UPDATE_FAILED and
            // DELTA_MAX_OVER. None of them falls back to another when one is missing.
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_NTP_NOT_SET_ON", ResourcesService.FindResouce("ALARM_OMU_NTP_NOT_SET_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_NTP_NOT_SET_OFF", ResourcesService.FindResouce("ALARM_OMU_NTP_NOT_SET_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_NTP_UPDATE_FAILED_ON", ResourcesService.FindResouce("ALARM_OMU_NTP_UPDATE_FAILED_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_NTP_UPDATE_FAILED_OFF", ResourcesService.FindResouce("ALARM_OMU_NTP_UPDATE_FAILED_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_NTP_DELTA_MAX_OVER_ON", ResourcesService.FindResouce("ALARM_OMU_NTP_DELTA_MAX_OVER_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_NTP_DELTA_MAX_OVER_OFF", ResourcesService.FindResouce("ALARM_OMU_NTP_DELTA_MAX_OVER_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_RAID_DEGRADE_ON", ResourcesService.FindResouce("ALARM_OMU_VCN_RAID_DEGRADE_ON"));

            // ALARM_OMU_VCN_RAID_FAIL sits between the DEGRADE _ON and _OFF keys. Placement in
            // this list has no effect on key lookups, which match by equality.
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_RAID_FAIL", ResourcesService.FindResouce("ALARM_OMU_VCN_RAID_FAIL"));
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_RAID_DEGRADE_OFF", ResourcesService.FindResouce("ALARM_OMU_VCN_RAID_DEGRADE_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_CHECK_DISK", ResourcesService.FindResouce("ALARM_OMU_VCN_CHECK_DISK"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_POWER_FAULT_ON", ResourcesService.FindResouce("ALARM_OMU_VCN_POWER_FAULT_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_POWER_FAULT_OFF", ResourcesService.FindResouce("ALARM_OMU_VCN_POWER_FAULT_OFF"));

            // The ALARM_OMU_VCN_FAN_FAULT_ keys and the ALARM_OMU_VCN_FAN_ERROR_ keys above are
            // distinct entries; a caller holding one kind of key will not resolve through the
            // other.
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_FAN_FAULT_ON", ResourcesService.FindResouce("ALARM_OMU_VCN_FAN_FAULT_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_FAN_FAULT_OFF", ResourcesService.FindResouce("ALARM_OMU_VCN_FAN_FAULT_OFF"));

            // The reboot pair uses a bare key for one state and an _OFF key for the other, with no
            // _ON form. Callers must pass ALARM_OMU_VCN_REBOOT exactly as written to get its text.
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_REBOOT", ResourcesService.FindResouce("ALARM_OMU_VCN_REBOOT"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_VCN_REBOOT_OFF", ResourcesService.FindResouce("ALARM_OMU_VCN_REBOOT_OFF"));

            // These disk keys carry no device prefix after ALARM_. Nothing in this class parses
            // the key, so they are stored and looked up like any other entry.
            DeviceAlarmTypeNameDic.Add("ALARM_LOG_SNAP_DISK_ERROR_ON", ResourcesService.FindResouce("ALARM_LOG_SNAP_DISK_ERROR_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_LOG_SNAP_DISK_ERROR_OFF", ResourcesService.FindResouce("ALARM_LOG_SNAP_DISK_ERROR_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_NO_HOT_DISK_ON", ResourcesService.FindResouce("ALARM_NO_HOT_DISK_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_NO_HOT_DISK_OFF", ResourcesService.FindResouce("ALARM_NO_HOT_DISK_OFF"));

            // Only the _ON form of this key is added. No ALARM_ALARM_IO_IN_OFF entry exists in
            // this method, so a lookup for it returns null.
            DeviceAlarmTypeNameDic.Add("ALARM_ALARM_IO_IN_ON", ResourcesService.FindResouce("ALARM_ALARM_IO_IN_ON"));

            //OMU告警――――endoftypes
            //LDU告警――――startoftypes
            DeviceAlarmTypeNameDic.Add("ALARM_LDU_ONLINE", ResourcesService.FindResouce("ALARM_LDU_ONLINE"));
            //"LDU上线"

            DeviceAlarmTypeNameDic.Add("ALARM_LDU_OFFLINE", ResourcesService.FindResouce("ALARM_LDU_OFFLINE"));
            //"LDU下线"

            DeviceAlarmTypeNameDic.Add("ALARM_CLEAR_DB_LOG", ResourcesService.FindResouce("ALARM_CLEAR_DB_LOG"));
            //DB日志满清理

            DeviceAlarmTypeNameDic.Add("ALARM_CPU0_HIGH_ON", ResourcesService.FindResouce("ALARM_CPU0_HIGH_ON"));

            // ALARM_CPU0, ALARM_CPU1, ALARM_CPU and ALARM_CPU_RATE are four separate key families,
            // alongside ALARM_IPC_CPU_HIGH at the top. None falls back to another, so each must be
            // present for its own alarm to resolve.
            DeviceAlarmTypeNameDic.Add("ALARM_CPU0_HIGH_OFF", ResourcesService.FindResouce("ALARM_CPU0_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_CPU1_HIGH_ON", ResourcesService.FindResouce("ALARM_CPU1_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_CPU1_HIGH_OFF", ResourcesService.FindResouce("ALARM_CPU1_HIGH_OFF"));

            // MEM_HIGH and MEM_USAGE_HIGH are likewise distinct pairs, each with its own resource
            // text.
            DeviceAlarmTypeNameDic.Add("ALARM_MEM_HIGH_ON", ResourcesService.FindResouce("ALARM_MEM_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_MEM_HIGH_OFF", ResourcesService.FindResouce("ALARM_MEM_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_CPU_HIGH_ON", ResourcesService.FindResouce("ALARM_CPU_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_CPU_HIGH_OFF", ResourcesService.FindResouce("ALARM_CPU_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_CPU_RATE_HIGH_ON", ResourcesService.FindResouce("ALARM_CPU_RATE_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_CPU_RATE_HIGH_OFF", ResourcesService.FindResouce("ALARM_CPU_RATE_HIGH_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_MEM_USAGE_HIGH_ON", ResourcesService.FindResouce("ALARM_MEM_USAGE_HIGH_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_MEM_USAGE_HIGH_OFF", ResourcesService.FindResouce("ALARM_MEM_USAGE_HIGH_OFF"));

            // The network state pair uses OK and BAD instead of _ON and _OFF. Nothing in this
            // class interprets suffixes, so these behave exactly like any other key.
            DeviceAlarmTypeNameDic.Add("ALARM_NETWORK_STATE_OK", ResourcesService.FindResouce("ALARM_NETWORK_STATE_OK"));

            DeviceAlarmTypeNameDic.Add("ALARM_NETWORK_STATE_BAD", ResourcesService.FindResouce("ALARM_NETWORK_STATE_BAD"));

            DeviceAlarmTypeNameDic.Add("ALARM_NETWORK_OVER_FLOW_ON", ResourcesService.FindResouce("ALARM_NETWORK_OVER_FLOW_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_NETWORK_OVER_FLOW_OFF", ResourcesService.FindResouce("ALARM_NETWORK_OVER_FLOW_OFF"));


            // If any Add from here on throws, the rest of the method is skipped, including the
            // whole platform-dependent block below. One way this can happen is an outside caller
            // having already put the same key into the public dictionary.
            DeviceAlarmTypeNameDic.Add("ALARM_CREATE_CLUSTER_FAIL_ON", ResourcesService.FindResouce("ALARM_CREATE_CLUSTER_FAIL_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_CREATE_CLUSTER_FAIL_OFF", ResourcesService.FindResouce("ALARM_CREATE_CLUSTER_FAIL_OFF"));

            DeviceAlarmTypeNameDic.Add("ALARM_JOIN_IN_CLUSTER_FAIL_ON", ResourcesService.FindResouce("ALARM_JOIN_IN_CLUSTER_FAIL_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_JOIN_IN_CLUSTER_FAIL_OFF", ResourcesService.FindResouce("ALARM_JOIN_IN_CLUSTER_FAIL_OFF"));

            // These two CMU fault-shift keys are added unconditionally, while every other
            // ALARM_CMU_ key is inside the platform block below. When IsPlat_Vcn500 is true at
            // initialization, these are the only ALARM_CMU_ keys that resolve.
            DeviceAlarmTypeNameDic.Add("ALARM_CMU_CLUSTER_FAULT_SHIFT_FAIL_ON", ResourcesService.FindResouce("ALARM_CMU_CLUSTER_FAULT_SHIFT_FAIL_ON"));

            DeviceAlarmTypeNameDic.Add("ALARM_CMU_CLUSTER_FAULT_SHIFT_FAIL_OFF", ResourcesService.FindResouce("ALARM_CMU_CLUSTER_FAULT_SHIFT_FAIL_OFF"));

            // HACS uses ABNORMAL and NORMAL as its two keys; like OK and BAD above, the words
            // carry no meaning for this class.
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_HACS_STATE_ABNORMAL", ResourcesService.FindResouce("ALARM_OMU_HACS_STATE_ABNORMAL"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_HACS_STATE_NORMAL", ResourcesService.FindResouce("ALARM_OMU_HACS_STATE_NORMAL"));

            // CDB, ZK and SA each register an ONLINE/OFFLINE pair. The pairs share only the
            // ALARM_OMU_ prefix, and each of the six keys resolves separately.
            DeviceAlarmTypeNameDic.Add("ALARM_OMU_CDB_ONLINE", ResourcesService.FindResouce("ALARM_OMU_CDB_ONLINE"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_CDB_OFFLINE", ResourcesService.FindResouce("ALARM_OMU_CDB_OFFLINE"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_ZK_ONLINE", ResourcesService.FindResouce("ALARM_OMU_ZK_ONLINE"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_ZK_OFFLINE", ResourcesService.FindResouce("ALARM_OMU_ZK_OFFLINE"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_SA_ONLINE", ResourcesService.FindResouce("ALARM_OMU_SA_ONLINE"));

            DeviceAlarmTypeNameDic.Add("ALARM_OMU_SA_OFFLINE", ResourcesService.FindResouce("ALARM_OMU_SA_OFFLINE"));

            // A single event key with no paired counterpart in the table.
            DeviceAlarmTypeNameDic.Add("ALARM_DEVICE_REMOVE", ResourcesService.FindResouce("ALARM_DEVICE_REMOVE"));

            // Only the _ON form is registered for this low-temperature key. It is unrelated to the
            // ALARM_IPC_TEMPERATURE_ON/_OFF pair near the top, and a lookup of one never yields
            // the other.
            DeviceAlarmTypeNameDic.Add("ALARM_IPC_LOW_TEMPERATURE_ON", ResourcesService.FindResouce("ALARM_IPC_LOW_TEMPERATURE_ON"));

            // Last entry added regardless of platform; everything after this point depends on
            // SingletonObj.IsPlat_Vcn500.
            DeviceAlarmTypeNameDic.Add("ALARM_STORAGE_DEVICE_FAN_FAULT_ON", ResourcesService.FindResouce("ALARM_STORAGE_DEVICE_FAN_FAULT_ON"));
            //LDU告警――――endoftypes
            if (!JALLATIX.CU.Entity.DTO.SingletonObj.IsPlat_Vcn500)
            {
                // Added only when IsPlat_Vcn500 is false at the moment InitDeviceAlarmTypeNameDic
                // runs. The flag is read once, so changing it later neither adds nor removes these
                // entries. When it is true, every key in this block is absent:
                // GetDeviceAlarmTypeNameByKey returns null and logs for them, and
                // GetDeviceAlarmTypeByName cannot map their texts back to keys.
                DeviceAlarmTypeNameDic.Add("ALARM_MU_SET_ALARM_PARA_FAILED", ResourcesService.FindResouce("ALARM_MU_SET_ALARM_PARA_FAILED"));


                // CMU ONLINE/OFFLINE and the member state keys that follow are each resolved from
                // their own resource, like every other entry.
                DeviceAlarmTypeNameDic.Add("ALARM_CMU_ONLINE", ResourcesService.FindResouce("ALARM_CMU_ONLINE"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_OFFLINE", ResourcesService.FindResouce("ALARM_CMU_OFFLINE"));

                // MEDIA_MEMBER lists OFFLINE before ONLINE, the reverse of the CMU pair just
                // above; order here does not matter to any lookup by key.
                DeviceAlarmTypeNameDic.Add("ALARM_CMU_MEDIA_MEMBER_OFFLINE", ResourcesService.FindResouce("ALARM_CMU_MEDIA_MEMBER_OFFLINE"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_MEDIA_MEMBER_ONLINE", ResourcesService.FindResouce("ALARM_CMU_MEDIA_MEMBER_ONLINE"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_MEDIA_MEMBER_FAIL_ON", ResourcesService.FindResouce("ALARM_CMU_MEDIA_MEMBER_FAIL_ON"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_MEDIA_MEMBER_FAIL_OFF", ResourcesService.FindResouce("ALARM_CMU_MEDIA_MEMBER_FAIL_OFF"));

                // OVERLOAD and UNDERLOAD are two single-state keys rather than an _ON/_OFF pair,
                // and the cluster-wide OVERLOAD key after them is a third, separate entry.
                DeviceAlarmTypeNameDic.Add("ALARM_CMU_MEDIA_MEMBER_OVERLOAD", ResourcesService.FindResouce("ALARM_CMU_MEDIA_MEMBER_OVERLOAD"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_MEDIA_MEMBER_UNDERLOAD", ResourcesService.FindResouce("ALARM_CMU_MEDIA_MEMBER_UNDERLOAD"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_CLUSTER_MEDIA_OVERLOAD", ResourcesService.FindResouce("ALARM_CMU_CLUSTER_MEDIA_OVERLOAD"));

                // The DB_MEMBER keys repeat the MEDIA_MEMBER set without the load keys; each is a
                // separate entry.
                DeviceAlarmTypeNameDic.Add("ALARM_CMU_DB_MEMBER_OFFLINE", ResourcesService.FindResouce("ALARM_CMU_DB_MEMBER_OFFLINE"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_DB_MEMBER_ONLINE", ResourcesService.FindResouce("ALARM_CMU_DB_MEMBER_ONLINE"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_DB_MEMBER_FAIL_ON", ResourcesService.FindResouce("ALARM_CMU_DB_MEMBER_FAIL_ON"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_DB_MEMBER_FAIL_OFF", ResourcesService.FindResouce("ALARM_CMU_DB_MEMBER_FAIL_OFF"));

                // CMU log backup and log record failure pairs. The same pattern exists for other
                // families outside this block, but those keys are added unconditionally and these
                // are not.
                DeviceAlarmTypeNameDic.Add("ALARM_CMU_LOG_BCK_FAIL_ON", ResourcesService.FindResouce("ALARM_CMU_LOG_BCK_FAIL_ON"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_LOG_BCK_FAIL_OFF", ResourcesService.FindResouce("ALARM_CMU_LOG_BCK_FAIL_OFF"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_LOG_RECORD_FAIL_ON", ResourcesService.FindResouce("ALARM_CMU_LOG_RECORD_FAIL_ON"));

                DeviceAlarmTypeNameDic.Add("ALARM_CMU_LOG_RECORD_FAIL_OFF", ResourcesService.FindResouce("ALARM_CMU_LOG_RECORD_FAIL_OFF"));

                // SHIFTIN_MAIN and SHIFTOUT_MAIN are ALARM_OMU_ keys placed inside the platform
                // block. When IsPlat_Vcn500 is true they are missing from the table, even though
                // the other ALARM_OMU_ keys are present.
                DeviceAlarmTypeNameDic.Add("ALARM_OMU_SHIFTIN_MAIN", ResourcesService.FindResouce("ALARM_OMU_SHIFTIN_MAIN"));

                DeviceAlarmTypeNameDic.Add("ALARM_OMU_SHIFTOUT_MAIN", ResourcesService.FindResouce("ALARM_OMU_SHIFTOUT_MAIN"));

                // The SAFEVIDEO ONLINE/OFFLINE pair also depends on the platform flag.
                DeviceAlarmTypeNameDic.Add("ALARM_SAFEVIDEO_ONLINE", ResourcesService.FindResouce("ALARM_SAFEVIDEO_ONLINE"));

                DeviceAlarmTypeNameDic.Add("ALARM_SAFEVIDEO_OFFLINE", ResourcesService.FindResouce("ALARM_SAFEVIDEO_OFFLINE"));


                //加入SMIO相关告警
                DeviceAlarmTypeNameDic.Add("SMIO_RAID_MTR_FS_ERROR", ResourcesService.FindResouce("SMIO_RAID_MTR_FS_ERROR"));

                // SMIO keys start with SMIO_ instead of ALARM_. Nothing here depends on the
                // prefix, so they are stored and looked up exactly like the others.
                DeviceAlarmTypeNameDic.Add("SMIO_RAID_MTR_FS_RECOVER", ResourcesService.FindResouce("SMIO_RAID_MTR_FS_RECOVER"));

                // Within this group, the raised state is a bare key and the cleared state usually
                // adds _RECOVER, in place of _ON/_OFF.
                DeviceAlarmTypeNameDic.Add("SMIO_RAID_MTR_ERR_CAPACITY", ResourcesService.FindResouce("SMIO_RAID_MTR_ERR_CAPACITY"));

                DeviceAlarmTypeNameDic.Add("SMIO_RAID_MTR_ERR_CAPACITY_RECOVER", ResourcesService.FindResouce("SMIO_RAID_MTR_ERR_CAPACITY_RECOVER"));

                // Disk removal and insertion use _OUT and _IN suffixes, and the SYS, DATA and RAID
                // variants are three separate pairs.
                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_SYS_DISK_OUT", ResourcesService.FindResouce("SMIO_JBOD_SYS_DISK_OUT"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_SYS_DISK_IN", ResourcesService.FindResouce("SMIO_JBOD_SYS_DISK_IN"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_DATA_DISK_OUT", ResourcesService.FindResouce("SMIO_JBOD_DATA_DISK_OUT"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_DATA_DISK_IN", ResourcesService.FindResouce("SMIO_JBOD_DATA_DISK_IN"));

                // The RAID pair lists IN before OUT, the reverse of the SYS and DATA pairs.
                // Lookups are unaffected, but a reader scanning for pairs should not assume a
                // fixed order.
                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_RAID_DISK_IN", ResourcesService.FindResouce("SMIO_JBOD_RAID_DISK_IN"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_RAID_DISK_OUT", ResourcesService.FindResouce("SMIO_JBOD_RAID_DISK_OUT"));

                // A recover key is not always the raised key plus _RECOVER. SMIO_JBOD_DISK_FAULT
                // pairs with SMIO_JBOD_DISK_FAULT_RECOVER, but the entry after
                // SMIO_JBOD_DISK_FAIL_IMPEND is SMIO_JBOD_DISK_FAIL_RECOVER. Appending _RECOVER to
                // SMIO_JBOD_DISK_FAIL_IMPEND gives a key that is not in the table.
                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_DISK_FAIL_IMPEND", ResourcesService.FindResouce("SMIO_JBOD_DISK_FAIL_IMPEND"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_DISK_FAIL_RECOVER", ResourcesService.FindResouce("SMIO_JBOD_DISK_FAIL_RECOVER"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_DISK_FAULT", ResourcesService.FindResouce("SMIO_JBOD_DISK_FAULT"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_DISK_FAULT_RECOVER", ResourcesService.FindResouce("SMIO_JBOD_DISK_FAULT_RECOVER"));

                // The FORMAT keys do take the whole key plus _RECOVER, for example
                // SMIO_FORMAT_NO_DISK and SMIO_FORMAT_NO_DISK_RECOVER.
                DeviceAlarmTypeNameDic.Add("SMIO_FORMAT_NO_DISK", ResourcesService.FindResouce("SMIO_FORMAT_NO_DISK"));

                DeviceAlarmTypeNameDic.Add("SMIO_FORMAT_NO_DISK_RECOVER", ResourcesService.FindResouce("SMIO_FORMAT_NO_DISK_RECOVER"));

                DeviceAlarmTypeNameDic.Add("SMIO_FORMAT_BAD_DISK", ResourcesService.FindResouce("SMIO_FORMAT_BAD_DISK"));

                DeviceAlarmTypeNameDic.Add("SMIO_FORMAT_BAD_DISK_RECOVER", ResourcesService.FindResouce("SMIO_FORMAT_BAD_DISK_RECOVER"));

                DeviceAlarmTypeNameDic.Add("SMIO_FORMAT_FAILIMPEND_DISK", ResourcesService.FindResouce("SMIO_FORMAT_FAILIMPEND_DISK"));

                DeviceAlarmTypeNameDic.Add("SMIO_FORMAT_FAILIMPEND_DISK_RECOVER", ResourcesService.FindResouce("SMIO_FORMAT_FAILIMPEND_DISK_RECOVER"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_SLOW_DISK", ResourcesService.FindResouce("SMIO_JBOD_SLOW_DISK"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_SLOW_DISK_RECOVER", ResourcesService.FindResouce("SMIO_JBOD_SLOW_DISK_RECOVER"));

                // Group state entries mix several endings: _RECOVER, _OVER, and word pairs such as
                // NO_SPARE/RESUME_SPARE, INIT_FAIL/INIT_OK and NOT_AVAIL/AVAIL.
                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_DEGRADE", ResourcesService.FindResouce("SMIO_GROUP_DEGRADE"));

                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_DEGRADE_RECOVER", ResourcesService.FindResouce("SMIO_GROUP_DEGRADE_RECOVER"));

                // SMIO_GROUP_DATA_RECOVER is a key in its own right. Key lookup uses full-string
                // equality, so it is never confused with SMIO_GROUP_DEGRADE_RECOVER or
                // SMIO_GROUP_DATA_RECOVER_OVER.
                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_DATA_RECOVER", ResourcesService.FindResouce("SMIO_GROUP_DATA_RECOVER"));

                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_DATA_RECOVER_OVER", ResourcesService.FindResouce("SMIO_GROUP_DATA_RECOVER_OVER"));

                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_DATA_COPYBACK", ResourcesService.FindResouce("SMIO_GROUP_DATA_COPYBACK"));

                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_DATA_COPYBACK_OVER", ResourcesService.FindResouce("SMIO_GROUP_DATA_COPYBACK_OVER"));

                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_NO_SPARE", ResourcesService.FindResouce("SMIO_GROUP_NO_SPARE"));

                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_RESUME_SPARE", ResourcesService.FindResouce("SMIO_GROUP_RESUME_SPARE"));

                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_RECOVER_FAIL", ResourcesService.FindResouce("SMIO_GROUP_RECOVER_FAIL"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_BUSY_DISK_RECOVER", ResourcesService.FindResouce("SMIO_JBOD_BUSY_DISK_RECOVER"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_BUSY_DISK", ResourcesService.FindResouce("SMIO_JBOD_BUSY_DISK"));

                // Three other keys share this prefix: SMIO_JBOD_RAID_SYS_DISK_DEGRADE_RECOVER,
                // SMIO_JBOD_RAID_SYS_DISK_RECOVER_OVER and, a few lines down,
                // SMIO_JBOD_RAID_SYS_DISK_RECOVER. All four are distinct entries.
                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_RAID_SYS_DISK_DEGRADE", ResourcesService.FindResouce("SMIO_JBOD_RAID_SYS_DISK_DEGRADE"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_RAID_SYS_DISK_DEGRADE_RECOVER", ResourcesService.FindResouce("SMIO_JBOD_RAID_SYS_DISK_DEGRADE_RECOVER"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_RAID_SYS_DISK_RECOVER_OVER", ResourcesService.FindResouce("SMIO_JBOD_RAID_SYS_DISK_RECOVER_OVER"));

                // INIT_FAIL and INIT_OK form a pair only by name; the table does not link them.
                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_INIT_FAIL", ResourcesService.FindResouce("SMIO_GROUP_INIT_FAIL"));

                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_INIT_OK", ResourcesService.FindResouce("SMIO_GROUP_INIT_OK"));

                DeviceAlarmTypeNameDic.Add("SMIO_JBOD_RAID_SYS_DISK_RECOVER", ResourcesService.FindResouce("SMIO_JBOD_RAID_SYS_DISK_RECOVER"));

                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_NOT_AVAIL", ResourcesService.FindResouce("SMIO_GROUP_NOT_AVAIL"));

                DeviceAlarmTypeNameDic.Add("SMIO_GROUP_AVAIL", ResourcesService.FindResouce("SMIO_GROUP_AVAIL"));

                //加入POE告警
                DeviceAlarmTypeNameDic.Add("ALARM_POE_PORT_OVERCURRENT_ON", ResourcesService.FindResouce("ALARM_POE_PORT_OVERCURRENT_ON"));

                // The POE entries close the platform-dependent block. They use the usual _ON/_OFF
                // suffixes and are absent from the table whenever IsPlat_Vcn500 was true at
                // initialization.
                DeviceAlarmTypeNameDic.Add("ALARM_POE_PORT_OVERCURRENT_OFF", ResourcesService.FindResouce("ALARM_POE_PORT_OVERCURRENT_OFF"));

                DeviceAlarmTypeNameDic.Add("ALARM_POE_POWER_OVERLOAD_ON", ResourcesService.FindResouce("ALARM_POE_POWER_OVERLOAD_ON"));

                DeviceAlarmTypeNameDic.Add("ALARM_POE_POWER_OVERLOAD_OFF", ResourcesService.FindResouce("ALARM_POE_POWER_OVERLOAD_OFF"));

                DeviceAlarmTypeNameDic.Add("ALARM_POE_FAULT_ON", ResourcesService.FindResouce("ALARM_POE_FAULT_ON"));

                DeviceAlarmTypeNameDic.Add("ALARM_POE_FAULT_OFF", ResourcesService.FindResouce("ALARM_POE_FAULT_OFF"));
            }
        }

        /// <summary>
        /// 根据告警类型名称查找告警类型
        /// </summary>
        /// <param name="alarmTypeName"></param>
        /// <returns></returns>
        public string GetDeviceAlarmTypeByName(string alarmTypeName)
        {
            // Reverse lookup from display text to key. Null or empty input skips the search and
            // falls through to the final return null. Otherwise the entries are scanned in
            // dictionary enumeration order, and the key of the first one whose trimmed text equals
            // the trimmed input is returned. When nothing matches, First throws
            // InvalidOperationException, which the catch logs before returning null. If the scan
            // reaches a null text before finding a match, Trim throws NullReferenceException, and
            // the method ends the same way.
            try
            {
                // Whitespace-only input passes this test. It is trimmed to an empty string below
                // and matches only an entry whose text is also empty or all whitespace.
                if (!string.IsNullOrEmpty(alarmTypeName))
                {
                    // Both sides are trimmed and compared with string.Equals, which is ordinal and
                    // case-sensitive. Example: with the input " Disk full " and an entry whose
                    // text is "Disk full", both trim to "Disk full" and that entry's key is
                    // returned; "disk full" would not match. The scan is linear in the table size
                    // on each call.
                    return DeviceAlarmTypeNameDic.Where(p => p.Value.Trim().Equals(alarmTypeName.Trim())).Select(p => p.Key).First(); 
                }
            }
            catch (Exception e)
            {
                // The caught exception itself is logged, so a plain no-match also produces a log
                // entry here.
                LogService.Error(e);
                return null;
            }

            // Reached only for null or empty input; a failed search returns from the catch
            // instead.
            return null;
        }


        /// <summary>
        /// 根据告警类型名称关键字查找告警类型名称
        /// </summary>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        public List<string> GetDeviceAlarmTypeNameListByKeyWord(string keyWord)
        {
            // Substring search over display texts. A null keyword returns null. An empty keyword
            // matches every entry, since every string contains the empty string, so all texts come
            // back. Matching uses string.Contains, which is ordinal and case-sensitive, and the
            // keyword is not trimmed. The result holds texts, not keys, in enumeration order, and
            // contains the same text twice if two keys resolve to it.
            try
            {
                // Only null is rejected here, whereas the other two lookups also reject empty
                // strings.
                if (keyWord != null)
                {
                    // ToList runs the scan inside the try, so a failure while scanning is caught
                    // here and not later at the caller. No match gives an empty list, not null,
                    // and so does an empty table before InitDeviceAlarmTypeNameDic has run.
                    // Example: with texts "Disk full" and "Disk fault", the keyword "Disk f"
                    // returns both, while "disk" returns neither.
                    return DeviceAlarmTypeNameDic.Where(p => p.Value.Contains(keyWord)).Select(p => p.Value).ToList();
                }
            }
            catch (Exception e)
            {
                // For a non-null keyword, this is the only path to null: any exception during the
                // scan, such as a null text in the table, is logged and swallowed.
                LogService.Error(e);
                return null;
            }

            // Reached only for a null keyword.
            return null;
        }

        /// <summary>
        /// 根据告警类型查找告警类型名称
        /// </summary>
        /// <param name="alarmType"></param>
        /// <returns></returns>
        public string GetDeviceAlarmTypeNameByKey(string alarmType)
        {
            // Forward lookup from key to display text, done by a linear scan with Where and First.
            // Keys are unique and compared with ordinal, case-sensitive Equals, so it finds the
            // same value the dictionary indexer would. Null or empty keys return null without
            // scanning. An unknown key makes First throw, which is caught and logged with the key
            // before null is returned.
            try
            {
                // The key is not trimmed, so "ALARM_MU_ONLINE " with a trailing space counts as
                // unknown, unlike the input of GetDeviceAlarmTypeByName, which is trimmed.
                if (!string.IsNullOrEmpty(alarmType))
                {
                    // Example: after initialization with IsPlat_Vcn500 false, "ALARM_POE_FAULT_ON"
                    // returns its resource text. If the flag was true, the same key is absent,
                    // First throws, and the method returns null.
                    return DeviceAlarmTypeNameDic.Where(p => p.Key.Equals(alarmType)).Select(p => p.Value).First();
                }
            }
            catch (Exception)
            {
                // The catch takes every exception but logs only a missing-key message with the key
                // appended, such as "Can not find alarmType:ALARM_X"; the exception object itself
                // is not passed to the log.
                LogService.Error("Can not find alarmType:" + alarmType);
                return null;
            }

            // Reached only for null or empty keys. These return null without a log entry, which is
            // the only thing that tells them apart from a failed search.
            return null;
        }
    }
}
