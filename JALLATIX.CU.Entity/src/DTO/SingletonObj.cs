/*
 * Holds process-wide static state for the client: the login details, predicates that test the
 * logged-in platform type, the record download collections, the license and camera-number
 * dictionaries, and a few counters. The static constructor creates the collections before any
 * static member is first used. The platform predicates all read LoginInfo.PlatType, so LoginInfo
 * must be assigned before they are called. The named sequence counters are the only members that
 * this class updates under a lock.
 */
using JALLATIX.CU.Entity.DTO.Common;
using JALLATIX.CU.Entity.DTO.Intelligent.Constants;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.EIVS.CoreService;
using ICSharpCode.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Threading;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// SingletonObj
    /// </summary>
    public class SingletonObj
    {
        /// <summary>
        /// LocalFileInfo_KEY
        /// </summary>
        public static readonly string LocalFileInfo_KEY = "RecordLocalFileInfoList";

        //ADD:搜索结果最大数量测试数据支撑
        public static int MaxLoadCount
        {
            get
            {
                // The setting is read and parsed on every access and is never cached. It falls
                // back to "5000" when no value is stored, and int.Parse throws FormatException if
                // the stored text is not an integer.
                return int.Parse(PropertyService.Get<string>("MaxNumOfOneDeviceGroup", "5000"));
            }
        }

        // 登录平台枚举
        public static readonly string PlatType_VCN500 = "VCN500";     // iVMS5000
        public static readonly string PlatType_VCN3000 = "VCN3000";   // iVS3000
        public static readonly string PlatType_VCN520 = "VCN520";     // iVMS5200
        public static readonly string PlatType_VCN540 = "VCN540";     // iVMS5600
        /// <summary>
        /// This is one comma-separated list, not one model. IsPlat_Vcn5x0 tests it with
        /// string.Contains, so a login type such as "VCN510-16P" matches, and so does any text that
        /// appears inside the list, such as "VCN510".
        /// </summary>
        public static readonly string PlatType_VCN510 = "VCN510-8,VCN510-16,VCN510-8P,VCN510-16P,VCN510-16DP";     // iVMS5100
        public static readonly string PlatType_VCN3010 = "VCN3010";   // iVMS3200
        public static readonly string PlatType_VCN3020 = "VCN3020";   // iVMS3500
        public static readonly string PlatType_VAUA = "VAUA";         // 市场Sigma
        public static readonly string PlatType_PCUA = "PCUA";         // 私有云Sigma

        /// <summary>
        /// 查询的最大数量
        /// </summary>
        public static readonly int MaxSearchResultCount = 5000;

        /// <summary>
        /// Runs once, before the first use of any static member. Without it, the first Add or
        /// Enqueue on these collections would hit null. RecordLocalFileInfos and
        /// LoginUserOperationCode are not created here and stay null until something assigns them.
        /// </summary>
        static SingletonObj()
        {
            RecordDownloadTasks = new ObservableCollection<RecordDownloadTaskEntity>();
            RecordDownloadTaskQueue = new Queue<RecordDownloadTaskEntity>();
            IntelligentLicense = new IntelligentLicenseEntity();
            CameraNumDic = new Dictionary<string, string>();
            NumCameraDic = new Dictionary<string, string>();
            SequenceCountDic = new Dictionary<String, Int32>();
        }
        
        #region prop
        // 登录信息
        public static LoginInfo LoginInfo { get; set; }

        // 登录密码
        public static string LoginPass { get; set; }

        // KMC秘钥
        public static string KmcKey { get; set; }

        public static bool IsPlat_Vcn500Only
        {
            get
            {
                // Equals makes an exact, case-sensitive comparison. It throws if LoginInfo or its
                // PlatType is null, and the same holds for the other platform checks below.
                return LoginInfo.PlatType.Equals(PlatType_VCN500);
            }
        }

        public static bool IsPlat_Vcn5x0
        {
            get
            {
                // For example, "VCN510-8" matches through the list, while "VCN520" and "VCN540"
                // each need an exact match.
                return PlatType_VCN510.Contains(LoginInfo.PlatType) || LoginInfo.PlatType.Equals(PlatType_VCN520) || LoginInfo.PlatType.Equals(PlatType_VCN540);
            }
        }
        public static bool IsPlat_Vcn500
        {
            get
            {
                // True for the VCN500 itself and for each model that IsPlat_Vcn5x0 accepts.
                return IsPlat_Vcn500Only || IsPlat_Vcn5x0;
            }
        }

        public static bool IsPlat_Vcn3000
        {
            get
            {
                return LoginInfo.PlatType.Equals(PlatType_VCN3000);
            }
        }

        public static bool IsPlat_Vcn30x0
        {
            get
            {
                return LoginInfo.PlatType.Equals(PlatType_VCN3010) || LoginInfo.PlatType.Equals(PlatType_VCN3020);
            }
        }

        public static bool IsPlat_Sigma
        {
            get
            {
                return LoginInfo.PlatType.Equals(PlatType_PCUA) || LoginInfo.PlatType.Equals(PlatType_VAUA);
            }
        }

        //登录域代码
        public static string LoginDomainCode { get; set; }

        /// <summary>
        /// Backing field for DownloadHandleSeq. Its starting value is 0.
        /// </summary>
        private static int downloadHandleSeq = 0;
        public static int DownloadHandleSeq
        {
            get
            {
                return SingletonObj.downloadHandleSeq;
            }
            set
            {
                // Any value above 999 is stored as 0, so a caller doing DownloadHandleSeq++ cycles
                // through 0..999: setting 1000 stores 0. Negative values are stored unchanged.
                if (value > 999)
                {
                    value = 0;
                }

                SingletonObj.downloadHandleSeq = value;
            }
        }

        // 是否域用户
        public static bool IsDomainUser { get; set; }

        // App是否退出
        public static bool IsApplicationQuit { get; set; }

        // 用户状态
        public static UserState LoginUserState { get; set; }

        // 当前所属域实体
        public static DomainEntity CurrentDomainEntity { get; set; }

        // 登陆界面更新语言
        public static String UpdateLoginLanguage { get; set; }

        /// <summary>
        /// 搜索结果显示条数
        /// </summary>
        public static uint PageSize { get; set; }

        #region VCN5.0相关
        // 是否正在重连
        public static bool IsRelogining { get; set; }

        // 记录文件lock对象
        public static object RecordLocalFileLock = new object();

        //存存录像文本信息列表
        public static List<RecordLocalFileInfoEntity> RecordLocalFileInfos { get; set; }

        // 录像下载队列
        public static ObservableCollection<RecordDownloadTaskEntity> RecordDownloadTasks { get; set; }

        /// <summary>
        /// The queue and the observable collection are separate containers. Both are created in the
        /// static constructor, and adding a task to one does not add it to the other.
        /// </summary>
        public static Queue<RecordDownloadTaskEntity> RecordDownloadTaskQueue { get; set; }

        #endregion

        #region IVA报警
        public static bool IsMuiltProcess { get; set; }
        #endregion

        /// <summary>
        /// 判断是否正在启动自动登录
        /// </summary>
        public static bool IsStartingAutoRun { get; set; }

        /// <summary>
        /// 当前场景信息
        /// </summary>
        private static ScenarioInfoEntity scenario = new ScenarioInfoEntity();
        /// <summary>
        /// 当前场景信息
        /// </summary>
        public static ScenarioInfoEntity ScenarioInfo
        {
            get { return scenario; }
            set { scenario = value; }
        }

        //登录用户运维权限（存权限码）
        public static List<RoleOperationCode> LoginUserOperationCode { get; set; }

        public static Dispatcher AppDispatcher
        {
            // Reads Application.Current on every access. Application.Current is null when no WPF
            // Application exists, and then this getter throws.
            get { return Application.Current.Dispatcher; }
        }

        public static string UserGroupID = String.Empty; //记录当前客户端选中的设备组编码

        /// <summary>
        /// A plain static field that starts as false and is not read anywhere in this class.
        /// </summary>
        public static bool IsEnableTLS = false;

        public static string TalkingCamera { get; set; }
        /// <summary>
        /// 双向语音的监控点名称
        /// </summary>
        public static string TalkingCameraName { get; set; }

        /// <summary>
        /// 系统是够是64为操作系统
        /// </summary>
        public static bool Is64BitOs
        {
            get
            {
                return Environment.Is64BitOperatingSystem;
            }
        }

        public static IntelligentLicenseEntity IntelligentLicense { get; set; }

        //监控点名称和智能编号的映射
        public static Dictionary<string, string> CameraNumDic { get; set; }

        //监控点名称和智能编号的映射
        public static Dictionary<string, string> NumCameraDic { get; set; }

        private static int tvWallTransID = 0;
        public static int TvWallTransID
        {
            get
            {
                return SingletonObj.tvWallTransID;
            }
            set
            {
                SingletonObj.tvWallTransID = value;
            }
        }
        //根据业务传过去的ID获取不重复的ID
        public static int GetTvWallTransId()
        {
            // The postfix increment returns the old value and then stores the old value plus one.
            // For example, with TvWallTransID at 5, this returns 5 and leaves the property at 6.
            // An old value equal to Int32.MaxValue is returned as 0 by the modulo.
            int ID = TvWallTransID++;
            return ID % Int32.MaxValue;
        }
        #endregion

        #region Sequense相关

        public static Dictionary<String, Int32> SequenceCountDic { get; set; }

        /// <summary>
        /// Shared by SequenceInc, SequenceDec and RemoveSequence, so their reads and writes of
        /// SequenceCountDic do not interleave.
        /// </summary>
        private static object lockSequence = new object();

        public static void SequenceInc(String sequenceName)
        {
            LogService.Debug("SequenceInc begin ==>>>" + sequenceName);

            // The blank-name check happens inside the lock and returns without any change. The
            // begin log line before the lock is still written for a blank name, but the end log
            // line is skipped.
            lock (lockSequence)
            {
                if (String.IsNullOrWhiteSpace(sequenceName))
                    return;

                // For example, the first SequenceInc("A") adds "A" with a count of 1, and a second
                // call raises it to 2.
                if (SequenceCountDic.ContainsKey(sequenceName))
                {
                    //对于同一个Sequence计数+1
                    SequenceCountDic[sequenceName] = SequenceCountDic[sequenceName] + 1;
                }
                else
                {
                    //第一次进入计数为1
                    SequenceCountDic.Add(sequenceName, 1);
                }
            }

            LogService.Debug("SequenceInc end ==>>>" + sequenceName);
        }

        public static void SequenceDec(String sequenceName)
        {
            LogService.Debug("SequenceDec begin ==>>>" + sequenceName);
            lock (lockSequence)
            {
                if (String.IsNullOrWhiteSpace(sequenceName))
                    return;

                if (SequenceCountDic.ContainsKey(sequenceName))
                {
                    // The count goes down to 0 and the key stays. Only a further call made at 0
                    // removes it. For example, counts go 2 → 1 → 0, and the next call removes "A".
                    // A name that is not in the dictionary is ignored.
                    if (SequenceCountDic[sequenceName] > 0)
                    {
                        //计数未到0则-1
                        SequenceCountDic[sequenceName] = SequenceCountDic[sequenceName] - 1;
                    }
                    else
                    {
                        //计数到0则删除相应Sequence
                        SequenceCountDic.Remove(sequenceName);
                    }
                }
            }

            LogService.Debug("SequenceDec end ==>>>" + sequenceName);
        }

        public static void RemoveSequence(String sequenceName)
        {
            LogService.Debug("RemoveSequence begin ==>>>" + sequenceName);
            lock (lockSequence)
            {
                if (String.IsNullOrWhiteSpace(sequenceName))
                    return;

                // Drops the name whatever its count, so the next SequenceInc for it starts again
                // at 1.
                if (SequenceCountDic.ContainsKey(sequenceName))
                {
                    //清除Sequence
                    SequenceCountDic.Remove(sequenceName);
                }
            }
            LogService.Debug("RemoveSequence end ==>>>" + sequenceName);
        }

        #endregion
      
        /// <summary>
        /// 服务器版本号
        /// </summary>
        public static string VersionId { get; set; }

        /// <summary>
        /// 平台模式
        /// </summary>
        public static int PlatformMode { get; set; }

        /// <summary>
        /// 实况回放画面填充方式
        /// </summary>
        public static int PlayerScaleType { get; set; }

        /// <summary>
        /// 录像回放的倍数
        /// </summary>
        public static int ReplayCount { get; set; }

        /// <summary>
        /// 用户帮助文档路径
        /// </summary>
        public static string HelpFileUrl { get; set; }
    }
}
