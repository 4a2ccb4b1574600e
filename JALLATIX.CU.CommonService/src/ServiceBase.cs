/*
 * Shared base for service classes that call an OCX SDK wrapper. Static properties read local
 * network, record, capture and alarm settings from the SDK and fill in defaults when it returns
 * nothing or throws. Per-user path overrides live in a PropertyService list keyed by user id and
 * login IP. Protected helpers run SDK calls with timing and error logging, then parse the XML
 * replies into an OcxResult whose ResultCode is "0" on success and whose body is the Content node.
 * The GetEntityList and ToPagedList methods build on that parser to deserialize paged replies page
 * by page. The cached settings are static, so every instance shares them; only the alarm cache is
 * guarded by a lock.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using Utils = JALLATIX.EIVS.CoreService.Utils;
using ICSharpCode.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// 服务基类。
    /// </summary>
    public class ServiceBase : IDisposable
    {
        /// <summary>
        /// Capacity of the StringBuilder handed to SHGetFolderPath as its output buffer; the native
        /// call writes the folder path into that buffer.
        /// </summary>
        private const int FileMaxPath = 260;       //文件路径最大长度
        /// <summary>
        /// Matched ordinally and character for character in GetContentXml and GetHeaderXml. A
        /// declaration written any other way, for example with single quotes, is not found, and
        /// those methods take their no-header branch.
        /// </summary>
        private const string xmlHeader = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";  //xml头
        /// <summary>
        /// Cache for LocalFilePath. It is filled on the first read and never cleared in this class,
        /// so it keeps the login user and IP that were current at that moment.
        /// </summary>
        private static string localFilePath;        //本地文件路径
        /// <summary>
        /// Cache for IVSLocalConfigDirPath. It is built once and does not depend on the login.
        /// </summary>
        private static string ivsLocalConfigDirPath;
        /// <summary>
        /// Cache for LocalParam. RefreshNetworkConfig nulls it so the next read asks the SDK again.
        /// </summary>
        private static LocalParameterSetEntity localParam;  //本地参数
        /// <summary>
        /// Overwritten on every read of RecordLocalParam. The previous object only survives when
        /// the SDK call throws.
        /// </summary>
        private static RecordLocalParamEntity recordLocalParam; //本地录像参数
        /// <summary>
        /// Cache for AlarmLocalConfig. Every access in this class is made under alarmConfigLocker;
        /// it is protected, so derived classes can also touch it.
        /// </summary>
        protected static LocalAlarmContentObjectEntity alarmLocalConfig; //本地告警参数
        /// <summary>
        /// Overwritten on every read of CaptureConfig. As with recordLocalParam, the previous
        /// object survives only when the SDK call throws.
        /// </summary>
        private static CaptureConfigEntity captureConfig;//本地抓拍参数
        /// <summary>
        /// Serializes AlarmLocalConfig, RefreshAlarmConfig and LoadAlarmParam so that none of them
        /// replaces alarmLocalConfig while another is patching or reading it.
        /// </summary>
        private readonly static object alarmConfigLocker = new object();

        /// <summary>
        /// Native shell call that writes the path of a folder, chosen by id, into pszPath. The
        /// callers below pass folder id 0x001A, no owner window, no token and flags 0, and they do
        /// not inspect the returned int.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHGetFolderPath")]
        static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, [Out] StringBuilder pszPath);


        /// <summary>
        /// 获取本地文件路径
        /// </summary>
        protected static string LocalFilePath
        {
            // Builds the path once and caches it. Domain users get DomainName_LoginName as the
            // last segment, and everyone else gets LoginName alone.
            get
            {
                if (string.IsNullOrEmpty(localFilePath))
                {
                    // Computed on every first build but used only when SingletonObj.IsDomainUser
                    // is true.
                    string domainUserName = SingletonObj.LoginInfo.DomainName + "_" + SingletonObj.LoginInfo.LoginName;//域账户
                    var sb = new StringBuilder(ServiceBase.FileMaxPath);
                    SHGetFolderPath(IntPtr.Zero, 0x001A, IntPtr.Zero, 0, sb);
                    localFilePath = sb.ToString();
                    localFilePath = string.Format("{0}\\IVS\\{1}\\IVS_{2}", localFilePath, SingletonObj.LoginInfo.LoginIp, SingletonObj.IsDomainUser ? domainUserName : SingletonObj.LoginInfo.LoginName);
                }
                return localFilePath;
            }
        }

        public static string IVSLocalConfigDirPath
        {
            get
            {
                // Uses the same folder id as LocalFilePath but appends only "IVS" through
                // Path.Combine. Every user and login IP therefore shares this directory.
                if (string.IsNullOrEmpty(ivsLocalConfigDirPath))
                {
                    var sb = new StringBuilder(ServiceBase.FileMaxPath);
                    SHGetFolderPath(IntPtr.Zero, 0x001A, IntPtr.Zero, 0, sb);
                    ivsLocalConfigDirPath = sb.ToString();
                    ivsLocalConfigDirPath = Path.Combine(ivsLocalConfigDirPath, "IVS");
                }
                return ivsLocalConfigDirPath;
            }
        }

        //会话ID
        public static string SessionID { get; set; }

        //sdk接口
        public static OCX.OcxWrapper Sdk
        {
            // Sdk is the wrapper used by most helpers here: InvokeOcxMethod, the NoLog variants,
            // the config getters and setters, and the Aes methods. Callers that reach it while it
            // is null get a NullReferenceException; this property does not check for null.
            get
            {
                return IVSSdk.OcxInstance;
            }
        }
        /// <summary>
        /// DeviceSdk is the wrapper used by InvokeDeviceOcxMethod.
        /// </summary>
        public static OCX.OcxWrapper DeviceSdk
        {
            get
            {
                return IVSSdk.DeviceOcxInstance;
            }
        }

        /// <summary>
        /// LoginSdk is exposed for derived classes and is not used inside this class.
        /// </summary>
        public static OCX.OcxWrapper LoginSdk
        {
            get
            {
                return IVSSdk.LoginSDK;
            }
        }


        /// <summary>
        /// 获取本地参数配置
        /// </summary>
        public static LocalParameterSetEntity LocalParam
        {
            // Returns the cache when present. Otherwise it asks the SDK for the network config
            // XML. If Sdk is null, the reply is blank, or an IVSException is thrown, it builds a
            // default entity and caches that instead. Any other exception propagates and leaves
            // the cache empty.
            get
            {
                if ((localParam != null)) return localParam;
                try
                {
                    LogService.Debug("get LocalParam begin===>>>");
                    //局方解决了sdk获取配置接口，实时获取配置参数。
                    if (Sdk != null)
                    {
                        string xml = Sdk.IVS_OCX_GetLocalNetWorkConfig();
                        LogService.Debug("get LocalParam end===>>>" + xml);
                        if (!(string.IsNullOrWhiteSpace(xml)))
                        {
                            localParam = Utils.Serializer.DeserializeToEntity<LocalParameterSetEntity>(xml);
                            // This is a plain substring test on the whole reply. When the text
                            // "ConnectMode" appears nowhere in it, the deserialized value is
                            // replaced by Direct, so a missing element always reads as Direct.
                            if (!xml.Contains("ConnectMode"))//配置文件中如果不存在，解析后的值取反
                            {
                                localParam.ConnectMode = DirectConnectType.Direct;
                            }
                        }
                    }
                    else
                    {
                        // Because the defaults set below are cached, an Sdk that becomes available
                        // later is not consulted until RefreshNetworkConfig clears the cache.
                        localParam = null;
                    }
                }
                catch (IVSException ex)
                {
                    LogService.Error(ex);
                    localParam = null;
                }

                // This point is also reached with a blank reply, because localParam was already
                // null when the property found no cached value.
                if ((localParam == null))
                {
                    localParam = new LocalParameterSetEntity();
                    localParam.StreamType = 0;
                    localParam.StreamChangeLayoutCount = LocalParameterSetEntity.DefaultStreamChangeLayoutCount;
                    localParam.ProtocolType = ProtocolTypeEnum.Auto;
                    localParam.ConnectMode = DirectConnectType.Direct;
                }
                return localParam;
            }
        }
        /// <summary>
        /// No lock is taken. The next LocalParam read, including the indirect reads made by
        /// RecordLocalParam and GetTVWallStreamID, queries the SDK again.
        /// </summary>
        public static void RefreshNetworkConfig()
        {
            localParam = null;
        }
        /// <summary>
        /// 本地录像参数。
        /// </summary>
        public static RecordLocalParamEntity RecordLocalParam
        {
            // Queries the SDK on every read. It then defaults or patches the entity, forces
            // RecordInterval into 2..5, replaces both paths with GetLocalPath results, and copies
            // RtspType and IsSrtp from LocalParam. When the SDK call throws, including a
            // NullReferenceException from a null Sdk, recordLocalParam is not reset. The object
            // from the previous read is reused, and only a failure on the very first read leads to
            // the default branch.
            get
            {
                try
                {
                    LogService.Debug(string.Format("[ServiceBase:GetLocalRecordConfig]Req!"));
                    //调用SDK接口
                    string xml = Sdk.IVS_OCX_GetLocalRecordConfig();
                    LogService.Debug(string.Format("[ServiceBase:GetLocalRecordConfig]Rsp xml is[{0}]", xml));

                    // The reset happens only after the SDK call has returned. A blank reply
                    // therefore leads to defaults, while a thrown call keeps the old object.
                    recordLocalParam = null;
                    if (!(string.IsNullOrWhiteSpace(xml)))
                    {
                        recordLocalParam = Utils.Serializer.DeserializeToEntity<RecordLocalParamEntity>(xml);
                    }
                }
                catch (Exception ex)
                {
                    if (ex is IVSException)
                    {
                        LogService.Error(string.Format("[ServiceBase:GetLocalRecordConfig]Exception resultCode=[{0}]!", ((IVSException)ex).ResultCode));
                    }
                    else
                    {
                        LogService.Error(string.Format("[ServiceBase:GetLocalRecordConfig]Exception unknown!"));
                    }
                }
                if ((recordLocalParam == null))
                {
                    LogService.Debug(string.Format("[ServiceBase:GetLocalRecordConfig]Set default value!"));

                    recordLocalParam = new RecordLocalParamEntity();
                    // BaseDirectory normally ends with a separator, so the first GetParent only
                    // strips it. Example: "C:\App\bin\" gives "C:\App\bin", and the second
                    // GetParent gives "C:\App". These two defaults are overwritten near the end of
                    // the getter by GetLocalPath, which has its own fixed fallbacks.
                    string parentDir = Directory.GetParent(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName).FullName;
                    //录像默认路径
                    recordLocalParam.RecordPath = Path.Combine(parentDir, "LocalRecordFile");
                    //下载默认路径
                    recordLocalParam.DownLoadPath = Path.Combine(parentDir, "LocalDownLoadFile");

                    // Numeric defaults used only when no entity could be read. The 2..5 check
                    // further down keeps RecordInterval at 2.
                    recordLocalParam.ManualRecordTime = 300;
                    //默认按大小
                    recordLocalParam.FileSeparateType = FileSeparateType.Capacity;
                    recordLocalParam.TimeLen = 30;
                    recordLocalParam.CapacityLen = 2048;
                    recordLocalParam.MinMemCapacity = 500;
                    recordLocalParam.WarningMemCapacity = 1000;
                    recordLocalParam.VideoType = RecordFormatType.Avi;
                    recordLocalParam.NameRule = NameRuleType.TimeFirst;
                    recordLocalParam.PuDownloadSpeed = DownloadSpeedType.HighSpeed;
                    recordLocalParam.PlatDownloadSpeed = DownloadSpeedType.FullSpeed;
                    //设置默认录像时长
                    recordLocalParam.RecordInterval = 2;
                }
                else
                {
                    //判断是否为空，为空则不能下载，设置路径
                    if (string.IsNullOrEmpty(recordLocalParam.RecordPath))
                    {
                        string parentDir = Directory.GetParent(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName).FullName;
                        //录像默认路径
                        recordLocalParam.RecordPath = Path.Combine(parentDir, "LocalRecordFile");
                    }
                    if (string.IsNullOrEmpty(recordLocalParam.DownLoadPath))
                    {
                        string parentDir = Directory.GetParent(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName).FullName;
                        //录像默认路径
                        recordLocalParam.DownLoadPath = Path.Combine(parentDir, "LocalDownLoadFile");
                    }
                    //增加了一个无限制，是以前所没有的，升级以后会造成和以前的枚举值冲突，到时没有确定
                    if (recordLocalParam.PlatDownloadSpeed == DownloadSpeedType.UnUseable)
                    {
                        recordLocalParam.PlatDownloadSpeed = DownloadSpeedType.FullSpeed;
                    }
                    //成生录像默认为低速，要求默认为高速
                    if (recordLocalParam.PuDownloadSpeed == DownloadSpeedType.NormalSpeed || recordLocalParam.PuDownloadSpeed == DownloadSpeedType.UnUseable)
                    {
                        recordLocalParam.PuDownloadSpeed = DownloadSpeedType.HighSpeed;
                    }
                }
                //当设置参数的时候不为2-5内的任意一个值则为2s
                if (recordLocalParam.RecordInterval < 2 || recordLocalParam.RecordInterval > 5)
                {
                    recordLocalParam.RecordInterval = 2;
                }
                //取本地保存的路径
                recordLocalParam.RecordPath = GetLocalPath(LocalPathId.LocalRecordPath);
                //取本地下载路径
                recordLocalParam.DownLoadPath = GetLocalPath(LocalPathId.DownloadRecordPath);
                // When LocalParam returns at all, it returns an object, so this copy runs on every
                // read. It can also trigger an SDK network query if that cache was empty.
                if (LocalParam != null)
                {
                    recordLocalParam.RtspType = LocalParam.RtspType;
                    recordLocalParam.IsSrtp = LocalParam.IsSrtp;
                }
                return recordLocalParam;
            }
        }
        /// <summary>
        /// Serializes the entity and sends it to the SDK. The returned code is only logged, so
        /// callers get no failure signal, and a later RecordLocalParam read shows whatever the SDK
        /// then reports.
        /// </summary>
        public static void SetRecordLocalParam(RecordLocalParamEntity entity)
        {
            string xml = Utils.Serializer.SerializeToXml(entity);
            LogService.Debug(string.Format("[RecordLocalParamService:SetRecordLoacalParam]Req xml is[{0}]", xml));
            uint result = Sdk.IVS_OCX_SetLocalRecordConfig(xml);
            LogService.Debug(string.Format("[RecordLocalParamService:SetRecordLoacalParam]Rsp is[{0}]", result));

        }
        /// <summary>
        /// Built fresh on each read from a new RecordLocalParam read, so each access queries the
        /// SDK and applies the same path and speed adjustments.
        /// </summary>
        public static RecordDownloadParam RecordDownloadParam
        {
            get
            {
                RecordDownloadParam downloadParam = new RecordDownloadParam();
                RecordLocalParamEntity localParam = RecordLocalParam;
                //录像格式
                downloadParam.RecordFormat = localParam.VideoType;
                //分割方式
                downloadParam.SplitterType = localParam.FileSeparateType;
                //使用文件大小
                downloadParam.SplitterValue = localParam.FileLen;
                //磁盘空间小于多少MB报警
                downloadParam.DiskWarningValue = localParam.WarningMemCapacity;
                //磁盘空间小于多少MB停止录像
                downloadParam.StopRecordValue = localParam.MinMemCapacity;
                //文件名规则
                downloadParam.NameRule = localParam.NameRule;
                //是否使用加密(1：表示加密 0：表示不加密)
                downloadParam.EncryptRecord = "0";
                //保存路径比较特殊
                downloadParam.SavePath = localParam.DownLoadPath;
                //模式
                downloadParam.RtspType = (int)localParam.RtspType;
                downloadParam.IsSrtp = (int)localParam.IsSrtp;
                return downloadParam;
            }
        }

        /// <summary>
        /// 获取本地告警配置。
        /// </summary>
        public static LocalAlarmContentObjectEntity AlarmLocalConfig
        {
            // Works under the alarm lock. When a cache exists, every read overlays the notice
            // settings from PropertyService before returning it. Without a cache, it loads the
            // config through CommonAlarmService and returns that result without the overlay; the
            // overlay first applies on the next read.
            get
            {
                lock (ServiceBase.alarmConfigLocker)
                {
                    if ((alarmLocalConfig != null))
                    {
                        try
                        {
                            // The comparison ignores case, so "True" and "TRUE" both count as true
                            // and any other text counts as false. A missing key makes ToLower
                            // throw, which sends control to the catch block.
                            alarmLocalConfig.IsOneNoticeAlarm = (PropertyService.Get("IsOneNoticeAlarm").ToLower() == "true" ? true : false);
                            // The two notice flags are kept opposite: one-time notice and cyclic
                            // notice never hold the same value after this block.
                            alarmLocalConfig.IsCycleNoticeAlarm = !alarmLocalConfig.IsOneNoticeAlarm;
                            // A non-numeric value makes int.Parse throw. The catch block then
                            // resets both flags, even if IsOneNoticeAlarm was already read
                            // successfully above.
                            alarmLocalConfig.CycleNoticeTime = int.Parse(PropertyService.Get("CycleNoticeTime"));
                            LocalAlarmTypeLevelConfigEntity config = new LocalAlarmTypeLevelConfigEntity();
                            config.AlarmTypes = PropertyService.Get("CycleAlarmShowPopup");
                            alarmLocalConfig.CycleAlarmShowPopup = config;
                        }
                        catch (Exception)
                        {
                            // Fallback after any failure in the overlay: cyclic notice, a
                            // CycleNoticeTime of 10, and an empty popup type config.
                            alarmLocalConfig.IsCycleNoticeAlarm = true;
                            alarmLocalConfig.IsOneNoticeAlarm = false;
                            alarmLocalConfig.CycleNoticeTime = 10;
                            LocalAlarmTypeLevelConfigEntity config = new LocalAlarmTypeLevelConfigEntity();
                            alarmLocalConfig.CycleAlarmShowPopup = config;
                        }                        
                        return alarmLocalConfig;
                    }
                    try
                    {
                        // The loaded entity is cached, so later reads skip this call until
                        // RefreshAlarmConfig or LoadAlarmParam replaces the cache.
                        alarmLocalConfig = new CommonAlarmService().GetAlarmLocalConfig();
                    }
                    catch (IVSException ex)
                    {
                        LogService.Error(ex);
                        // An empty entity is cached on IVSException, so later reads overlay
                        // PropertyService values onto it rather than retrying the load. Exceptions
                        // of other types propagate and leave the cache null.
                        alarmLocalConfig = new LocalAlarmContentObjectEntity();
                    }
                    return alarmLocalConfig;
                }
            }
        }

        /// <summary>
        /// 获取本地抓拍配置。
        /// </summary>
        public static CaptureConfigEntity CaptureConfig
        {
            // Follows the same pattern as RecordLocalParam. It queries the SDK on every read,
            // keeps the previous object if the call throws, fills defaults when nothing could be
            // read, and finally replaces both paths with GetLocalPath results.
            get
            {
                try
                {
                    LogService.Debug(string.Format("[ServiceBase:GetCaptureConfig]Req!"));
                    //调用SDK接口
                    string xml = Sdk.IVS_OCX_GetLocalCaptureConfig();
                    LogService.Debug(string.Format("[ServiceBase:GetCaptureConfig]Rsp xml is[{0}]", xml));

                    captureConfig = null;
                    if (!(string.IsNullOrWhiteSpace(xml)))
                    {
                        captureConfig = Utils.Serializer.DeserializeToEntity<CaptureConfigEntity>(xml);
                    }
                }
                catch (Exception ex)
                {
                    if (ex is IVSException)
                    {
                        LogService.Error(string.Format("[ServiceBase:GetCaptureConfig]Exception resultCode=[{0}]!", ((IVSException)ex).ResultCode));
                    }
                    else
                    {
                        LogService.Error(string.Format("[ServiceBase:GetCaptureConfig]Exception unknown!"));
                    }
                }
                if (captureConfig == null)
                {
                    LogService.Debug(string.Format("[ServiceBase:GetCaptureConfig]Set default value!"));
                    captureConfig = new CaptureConfigEntity();
                    // These fixed paths match GetLocalPath's own defaults for the capture ids, but
                    // they are overwritten at the end of the getter in every case.
                    captureConfig.CapturePath = @"C:\IVS\LocalPictureFile";
                    captureConfig.CaptureDownloadPath = @"C:\IVS\DownloadPictureFile";
                    captureConfig.SnapshotMode = SnapshotMode.SingleSnapshot;
                    //SDK抓拍次数范围限制为1-100
                    captureConfig.SnapshotCount = 1;
                    //SDK抓拍时间间隔范围为1~60
                    captureConfig.SnapshotInterval = 1;
                    //抓拍格式
                    captureConfig.SnapshotFormat = SnapshotFormat.Bmp;
                    captureConfig.NameRule = NameRuleType.TimeFirst;
                }
                else
                {
                    //如果抓拍路径为空设置默认路径
                    if (string.IsNullOrEmpty(captureConfig.CapturePath))
                    {
                        captureConfig.CapturePath = @"C:\IVS\LocalPictureFile";
                    }
                    if (string.IsNullOrEmpty(captureConfig.CaptureDownloadPath))
                    {
                        captureConfig.CaptureDownloadPath = @"C:\IVS\DownloadPictureFile";
                    }
                }
                //兼容旧版本配置
                captureConfig.CapturePath = GetLocalPath(LocalPathId.CapturePath);
                captureConfig.CaptureDownloadPath = GetLocalPath(LocalPathId.DownloadCapturePath);
                return captureConfig;
            }
        }

        /// <summary>
        /// Sends the serialized entity to the SDK. As in SetRecordLocalParam, the returned code is
        /// only logged and never raised to the caller.
        /// </summary>
        public static void SetCaptureLocalConfig(CaptureConfigEntity entity)
        {
            //配置文件路径，截取有效路径
            string xml = Utils.Serializer.SerializeToXml(entity);
            LogService.Debug(string.Format("[CaptureConfigService:SetCaptureConfig]Req xml is[{0}]", xml));
            uint result = Sdk.IVS_OCX_SetLocalCaptureConfig(xml);
            LogService.Debug(string.Format("[CaptureConfigService:SetCaptureConfig]Rsp is[{0}]", result));
        }
        /// <summary>
        /// 获取路径。
        /// </summary>
        protected static string GetLocalPath(LocalPathId pathId)
        {
            //字段
            string pathRoot = "LocalPath";
            string pathValue, _pathKey = SingletonObj.LoginInfo.UserId + "@" + SingletonObj.LoginInfo.LoginIp;
            List<LocalPathInfoEntity> residentFilePathList = PropertyService.Get<List<LocalPathInfoEntity>>(pathRoot, new List<LocalPathInfoEntity>());
            switch (pathId)
            {
                case LocalPathId.LocalRecordPath:
                    pathValue = @"C:\IVS\LocalRecordFile";
                    break;
                case LocalPathId.DownloadRecordPath:
                    pathValue = @"C:\IVS\DownloadRecordFile";
                    break;
                case LocalPathId.CapturePath:
                    pathValue = @"C:\IVS\LocalPictureFile";
                    break;
                case LocalPathId.DownloadCapturePath:
                    pathValue = @"C:\IVS\DownloadPictureFile";
                    break;
                case LocalPathId.DefaultAlarmVoicePath:
                    // Resolves to the parent of the bin folder plus "Data\Default\Alarm.wav"; for
                    // example "C:\App\bin\" gives "C:\App\Data\Default\Alarm.wav".
                    pathValue = Path.Combine(Directory.GetParent(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName).FullName, "Data\\Default\\Alarm.wav");
                    break;
                case LocalPathId.TVWallAlarmMusicPath:
                    // This id's default is an empty string, and any id not listed falls to "C:\".
                    pathValue = "";
                    break;
                default:
                    pathValue = @"C:\";
                    break;
            }
            // Only the first entry with a matching key is used. Duplicate entries for the same
            // user and IP are ignored, and so are duplicate PathInfo items after the first one.
            List<LocalPathInfoEntity> currentResidentPath = residentFilePathList.Where(p => p.LocalPathKey == _pathKey).ToList();
            if (0 < currentResidentPath.Count)
            {

                List<PathInfo> currentPathInfoList = currentResidentPath[0].PathInfoList;
                //如果能查询到就直接用查询到的用户登录IP
                List<PathInfo> pathInfoTemp = currentPathInfoList.Where(p => p.PathId == pathId).ToList();
                if (0 < pathInfoTemp.Count)
                {
                    // The stored value is returned as is, even when it is empty or null; the
                    // default applies only when no entry exists at all.
                    pathValue = pathInfoTemp[0].PathValue;
                }
            }
            LogService.Info(string.Format("[ServiceBase:GetLocalPath] LocalPathId=[{0}], Value=[{1}].", pathId, pathValue));

            //返回该路径
            return pathValue;
        }

        /// <summary>
        /// 设置本地路径。
        /// </summary>
        protected static void SetLocalPath(LocalPathId pathId, string pathValue)
        {
            LogService.Info(string.Format("[ServiceBase:SetLocalPath]LocalPathId=[{0}], Value=[{1}].", pathId, pathValue));
            //字段
            string pathRoot = "LocalPath";
            string _pathKey = SingletonObj.LoginInfo.UserId + "@" + SingletonObj.LoginInfo.LoginIp;
            List<LocalPathInfoEntity> residentFilePathList = PropertyService.Get<List<LocalPathInfoEntity>>(pathRoot, new List<LocalPathInfoEntity>());
            List<LocalPathInfoEntity> currentResidentPath = residentFilePathList.Where(p => p.LocalPathKey == _pathKey).ToList();
            if (0 < currentResidentPath.Count)
            {
                // Updates the first matching PathInfo in place or appends a new one. The key entry
                // itself is reused rather than duplicated.
                List<PathInfo> currentPathInfoList = currentResidentPath[0].PathInfoList;
                //如果能查询到就直接用查询到的用户登录IP
                List<PathInfo> pathInfoTemp = currentPathInfoList.Where(p => p.PathId == pathId).ToList();
                if (0 < pathInfoTemp.Count)
                {
                    pathInfoTemp[0].PathValue = pathValue;
                }
                else
                {
                    currentPathInfoList.Add(new PathInfo { PathId = pathId, PathValue = pathValue });
                }
            }
            else
            {
                //如果查询不到，创建存储
                var temp = new LocalPathInfoEntity { LocalPathKey = _pathKey };
                // The new entry starts with a single PathInfo; ids set later are appended to it by
                // the branch above.
                temp.PathInfoList.Add(new PathInfo { PathId = pathId, PathValue = pathValue });
                residentFilePathList.Add(temp);
            }
            // Set followed by Save writes the whole list, including other users' entries. A
            // failure is only logged, so the caller cannot tell whether the value was saved.
            try
            {
                //保存Session值
                PropertyService.Set<List<LocalPathInfoEntity>>(pathRoot, residentFilePathList);
                PropertyService.Save();
                LogService.OperateFormatted("Save config info,{0}", Path.Combine(PropertyService.ConfigDirectory, "JALLATIX.EIVSProperties.xml"));
            }
            catch (Exception ex)
            {
                LogService.Error(string.Format("[ServiceBase:SetLocalPath]Exception=[{0}].", ex.Message));
            }
        }

        /// <summary>
        /// The base holds no per-instance state, so this is empty; derived services can override
        /// it.
        /// </summary>
        public virtual void Dispose()
        {
        }
        /// <summary>
        /// 对OCX返回的结果进行解析(保证在XmlNode不为null情况下)
        /// </summary>
        /// <param name="responseMsg">OCX返回的xml字符串</param>
        /// <returns>解析结果</returns>
        protected static OcxResult ProcessOcxResponseMsg(string responseMsg)
        {
            // The result starts with code "0". A null or malformed message is caught, and the
            // empty document has no Content root, so the code ends as "ServerResponseFailed" and
            // BodyXmlNode is null. The root element must be named Content. Example:
            // "<Content><ResultCode>0</ResultCode><List/></Content>" gives code "0" and a body
            // holding only List.
            OcxResult result = new OcxResult { ResultCode = "0" };
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(responseMsg);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                result.ResultCode = "ServerResponseFailed";
            }
            //处理响应
            XmlNode content = doc.SelectSingleNode("Content");
            if (content != null)
            {
                XmlNode resultCodeNode = content.SelectSingleNode("ResultCode");
                if (resultCodeNode != null)
                {
                    result.ResultCode = resultCodeNode.InnerText;
                    // Removes ResultCode so the body passed on to the deserializers holds only the
                    // payload nodes.
                    content.RemoveChild(resultCodeNode);
                }
                else//不存在,为1007_ServerResponseFailed
                {
                    result.ResultCode = "ServerResponseFailed";
                }
            }
            else//不存在,为1007_ServerResponseFailed
            {
                result.ResultCode = "ServerResponseFailed";
            }
            // When Content is missing, this body is null; callers then see a non-"0" code.
            result.BodyXmlNode = content;
            return result;
        }

        /// <summary>
        /// 对OCX返回的IA结果进行解析(保证在XmlNode不为null情况下)
        /// </summary>
        /// <param name="responseMsg">OCX返回的xml字符串</param>
        /// <returns>解析结果</returns>
        protected OcxResult ProcessOcxIAResponseMsg(string responseMsg)
        {
            // Follows the same flow as ProcessOcxResponseMsg for replies rooted at
            // MESSAGE/CV_CONTENT with a RESULT_CODE child. Every failure, including a parse error
            // caught below, maps to the fixed code "999115040". After a parse error, BodyXmlNode
            // is never assigned.
            OcxResult result = new OcxResult { ResultCode = "0" };
            try
            {
                //处理响应    
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(responseMsg);
                XmlNode content = doc.SelectSingleNode("MESSAGE/CV_CONTENT");
                if (content != null)
                {
                    XmlNode resultCodeNode = content.SelectSingleNode("RESULT_CODE");
                    if (resultCodeNode != null)
                    {
                        result.ResultCode = resultCodeNode.InnerText;
                        content.RemoveChild(resultCodeNode);
                    }
                    else
                    {
                        result.ResultCode = "999115040";
                    }
                }
                else
                {
                    result.ResultCode = "999115040";
                }
                result.BodyXmlNode = content;
            }
            catch (Exception)
            {
                result.ResultCode = "999115040";
            }
            return result;
        }

        /// <summary>
        /// 获取loginID的xml格式
        /// </summary>
        protected string GetLoginIDXml()
        {
            // Wraps the current LoginId in LOGIN_INFO/LOGIN_ID elements with string.Format; the
            // value is inserted as text without escaping.
            return string.Format("<LOGIN_INFO><LOGIN_ID>{0}</LOGIN_ID></LOGIN_INFO>", SingletonObj.LoginInfo.LoginId);
        }

        /// <summary>
        /// 对指定对象调用指定方法
        /// </summary>
        protected static T InvokeMethod<TObject, T>(Func<TObject, T> func, TObject obj, string useCase)
        {
            // Runs func on obj and logs through DebugTimeOver with a one-second threshold. Only
            // CommunicationObjectFaultedException is rethrown. Every other exception is logged and
            // default(T) is returned, so a failed call looks the same as one that returned the
            // default value.
            T result = default(T);
            try
            {
                DateTime start = DateTime.Now;
                result = func.Invoke(obj);
                DateTime end = DateTime.Now;
                LogService.DebugTimeOver(start, end, TimeSpan.FromSeconds(1), "InvokeMethod");
            }
            catch (CommunicationObjectFaultedException cofException)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error CommunicationObjectFaultedException == >>");
                throw cofException;
            }
            catch (Exception ex)
            {
                LogService.Error("Ocx exception,", ex);
            }
            return result;
        }

        /// <summary>
        /// 对指定对象调用指定方法
        /// </summary>
        protected static T InvokeMethodByReflect<TObject, T>(Expression<Func<TObject, T>> expression, TObject obj, string useCase, params object[] prms)
        {
            // The expression is used only to read the called method's name. The call itself goes
            // through Type.InvokeMember with prms, so the arguments written inside the lambda are
            // ignored and prms must match the target's parameters. Example: x => x.IVS_OCX_Foo(a)
            // with prms { a }. A lambda whose body is not a method call logs an error and returns
            // default(T).
            T result = default(T);
            try
            {
                DateTime start = DateTime.Now;
                var methodExp = expression.Body as MethodCallExpression;
                if (methodExp == null)
                {
                    LogService.Error("methodExp is null");
                    LogService.DebugStack(string.Empty, 6);
                    return result;
                }
                string prmsStr = string.Empty;
                if (prms != null && prms.Length > 0)
                {
                    // string.Join calls ToString on each argument to build the log text, for
                    // example "1,<X/>".
                    prmsStr = string.Join(",", prms);
                }
                if (string.IsNullOrEmpty(prmsStr))
                {
                    LogService.DebugFormatted("Start ocx{0} method, name:{1}", useCase, methodExp.Method.Name);
                }
                else
                {
                    // Masking applies only to the logged string, for the two user methods; prms is
                    // passed to the call unchanged. Each pattern is greedy, so on a single line
                    // everything from the first opening tag to the last closing tag becomes one
                    // mask.
                    if ("IVS_OCX_AddUser" == methodExp.Method.Name)
                    {
                        prmsStr = Regex.Replace(prmsStr, "<LoginPWD>.*</LoginPWD>", "<LoginPWD>******</LoginPWD>");
                        prmsStr = Regex.Replace(prmsStr, "<Email>.*</Email>", "<Email>******</Email>");
                        prmsStr = Regex.Replace(prmsStr, "<UserName>.*</UserName>", "<UserName>******</UserName>");
                        prmsStr = Regex.Replace(prmsStr, "<Phone>.*</Phone>", "<Phone>******</Phone>");
                    }
                    else if ("IVS_OCX_ModifyUser" == methodExp.Method.Name)
                    {
                        prmsStr = Regex.Replace(prmsStr, "<LoginPWD>.*</LoginPWD>", "<LoginPWD>******</LoginPWD>");
                        prmsStr = Regex.Replace(prmsStr, "<Email>.*</Email>", "<Email>******</Email>");
                        prmsStr = Regex.Replace(prmsStr, "<UserName>.*</UserName>", "<UserName>******</UserName>");
                        prmsStr = Regex.Replace(prmsStr, "<Phone>.*</Phone>", "<Phone>******</Phone>");
                    }
                    LogService.DebugFormatted("Start ocx{0} method, name:{1}\nParams:{2}", useCase, methodExp.Method.Name, prmsStr);
                }
                // The return value is cast to T, and a mismatch throws InvalidCastException, which
                // the general catch logs. Exceptions thrown by the target method come back wrapped
                // in TargetInvocationException, so they also land in the general catch.
                result = (T)typeof(TObject).InvokeMember(methodExp.Method.Name, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, obj, prms);
                DateTime end = DateTime.Now;
                LogService.DebugTimeOver(start, end, TimeSpan.FromSeconds(1), "InvokeMethod");
                LogService.DebugFormatted("End ocx{0} method,[{1}], value:{2}", useCase, methodExp.Method.Name, result);
            }
            catch (CommunicationObjectFaultedException cofException)
            {
                LogService.Error("EivsPlayerWindowSubprocessProxy Error CommunicationObjectFaultedException == >>");
                throw cofException;
            }
            catch (Exception ex)
            {
                LogService.Error("Ocx exception,", ex);
            }
            return result;
        }

        /// <summary>
        /// Runs the call on Sdk through InvokeMethod, so a faulted WCF channel still throws and
        /// other errors become default(T).
        /// </summary>
        protected static T InvokeOcxMethod<T>(Func<OCX.OcxWrapper, T> func)
        {
            return InvokeMethod(func, Sdk, "SDK");
        }

        /// <summary>
        /// Same as InvokeOcxMethod but targets DeviceSdk; both pass the "SDK" label.
        /// </summary>
        protected static T InvokeDeviceOcxMethod<T>(Func<OCX.OcxWrapper, T> func)
        {
            return InvokeMethod(func, DeviceSdk, "SDK");
        }

        /// <summary>
        /// Logs enter and leave through DebugEnter and DebugLeave rather than InvokeMethod's timing
        /// check. It catches every exception, including CommunicationObjectFaultedException, and
        /// returns default(T).
        /// </summary>
        protected static T InvokeOcxMethodNoLog<T>(Func<OCX.OcxWrapper, T> func)
        {
            DateTime start = DateTime.Now;
            LogService.DebugEnter(func.Method);
            try
            {
                T result = func.Invoke(Sdk);
                LogService.DebugLeave(start, func.Method);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return default(T);
            }
        }

        /// <summary>
        /// Void counterpart of InvokeOcxMethodNoLog; every exception is logged and swallowed.
        /// </summary>
        protected static void InvokeVoidOcxMethodNoLog(Action<OCX.OcxWrapper> action)
        {
            DateTime start = DateTime.Now;
            LogService.DebugEnter(action);
            try
            {
                action.Invoke(Sdk);
                LogService.DebugLeave(start, action);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// Pairs each call argument with its parameter name, for example "id:5,name:x,", with a
        /// trailing comma. Constants are read directly. Any other argument is compiled into a
        /// lambda over expressionParams and invoked with a single null argument, so this works only
        /// when expressionParams holds exactly one parameter.
        /// </summary>
        protected static string PrintParamLog(MethodCallExpression methodCall, ReadOnlyCollection<ParameterExpression> expressionParams)
        {
            StringBuilder sb = new StringBuilder();
            int index = 0;
            var paramInfos = methodCall.Method.GetParameters();
            foreach (Expression argument in methodCall.Arguments)
            {
                object value;
                if (argument is ConstantExpression)
                {
                    value = (argument as ConstantExpression).Value;
                }
                else
                {
                    var lambde = Expression.Lambda(argument, expressionParams);
                    var del = lambde.Compile();
                    value = del.DynamicInvoke(new object[1]);
                }

                sb.Append(paramInfos[index].Name).Append(":").Append(value).Append(",");
                index++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获取报文内容
        /// </summary>
        public static string GetContentXml(string xmlContent)
        {
            // Wraps the payload in a Content element; the opening tag goes right after the first
            // xmlHeader occurrence. Examples: "<?xml version=\"1.0\" encoding=\"utf-8\"?><A/>"
            // becomes the header followed by "<Content><A/></Content>". "<A/>" becomes
            // "<Content><A/></Content>", and null or empty input gives "".
            if (string.IsNullOrEmpty(xmlContent))
                return string.Empty;

            StringBuilder sb = new StringBuilder(xmlContent);
            int index = xmlContent.IndexOf(xmlHeader, StringComparison.Ordinal);
            if (index != -1)
            {
                sb.Insert(index + xmlHeader.Length, "<Content>");
            }
            else
            {
                sb.Insert(0, "<Content>");
            }
            sb.Append("</Content>");
            return sb.ToString();
        }

        /// <summary>
        /// 获取报文头
        /// </summary>
        public static string GetHeaderXml(string xmlContent)
        {
            // Makes sure a newline follows the header and that the text ends with a newline,
            // prepending xmlHeader when it is absent. Example: "<A/>" becomes xmlHeader +
            // "\n<A/>\n". Null or empty input gives "".
            if (string.IsNullOrEmpty(xmlContent))
                return string.Empty;

            string xmlHdr = xmlHeader;
            int index = xmlContent.IndexOf(xmlHdr, StringComparison.Ordinal);
            if (index != -1)
            {
                xmlContent = string.Format("{0}\n", xmlContent.Insert(index + xmlHdr.Length, "\n"));
            }
            else
            {
                xmlContent = xmlHdr + string.Format("\n{0}\n", xmlContent);
            }
            return xmlContent;
        }
        #region 特殊处理接口
        /// <summary>
        /// This is an iterator, so ocxInvoke runs only when enumeration starts, and a failure code
        /// throws on the first MoveNext rather than at the call. With throwException false, a
        /// failure code is ignored and the body is still searched for rootName.
        /// </summary>
        public IEnumerable<T> GetEntityList<T>(Func<String> ocxInvoke, string rootName, bool throwException = true) where T : EntityBase
        {
            string resultXml = ocxInvoke.Invoke();
            OcxResult result = ProcessOcxResponseMsg(resultXml);
            if (result.ResultCode != "0")
            {
                if (throwException)
                {
                    throw new IVSException(result.ResultCode, "Query exception");
                }
            }
            XmlNode resultNode = result.BodyXmlNode.SelectSingleNode(rootName);
            if (resultNode == null)
                yield break;

            //反复序列化
            List<T> tempList = Utils.Serializer.DeserializeToList<T>(resultNode.ChildNodes);

            foreach (var temp in tempList)
            {
                yield return temp;
            }
        }

        /// <summary>
        /// 将报文转换为分页结果集
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="resultXml">OCX返回的xml字符串</param>
        /// <param name="rootName">报文中数组的根名称</param>
        /// <param name="throwException">操作失败时是否抛出异常</param>
        /// <returns>分页结果集</returns>
        public static PagedList<T> ToPagedList<T>(string resultXml, string rootName, bool throwException = true)
        {
            // Static single-reply parser. PageInfo is filled only when present. A list
            // deserialization failure is logged, and List is left as the PagedList constructor set
            // it.
            PagedList<T> pagedList = new PagedList<T>();
            OcxResult result = ProcessOcxResponseMsg(resultXml);
            if (result.ResultCode != "0")
            {
                if (throwException)
                {
                    throw new IVSException(result.ResultCode, "Query exception");
                }
            }
            XmlNode pageInfoNode = result.BodyXmlNode.SelectSingleNode("PageInfo");
            if (pageInfoNode != null)
            {
                pagedList.PageInfo = Utils.Serializer.DeserializeToEntity<PageInfo>(pageInfoNode);
            }
            XmlNode resultNode = result.BodyXmlNode.SelectSingleNode(rootName);
            if (resultNode != null)
            {
                try
                {
                    pagedList.List = Utils.Serializer.DeserializeToList<T>(resultNode.ChildNodes);
                }
                catch (Exception ex)
                {
                    LogService.Error(string.Format("Deserialize to list failed,{0}", typeof(T)), ex);
                }
            }
            return pagedList;
        }

        private List<T> GetList<T>(PageInfo pageInfo, Func<PageInfo, string> ocxFunc, string rootName)
        {
            // Fetches one page. A non-"0" code throws. A reply missing PageInfo or rootName is
            // logged and gives null. Otherwise the reply's RealNum is copied into the caller's
            // pageInfo, which is what the iterator's loop condition reads.
            string resultXml = ocxFunc.Invoke(pageInfo);
            int pageSize = 0;
            uint realSize = 0;
            PageInfo tempPageInfo = new PageInfo();
            OcxResult result = ProcessOcxResponseMsg(resultXml);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "Query exception");
            }
            XmlNode pageInfoNode = result.BodyXmlNode.SelectSingleNode("PageInfo");
            if (pageInfoNode == null)
            {
                LogService.Error(string.Format("I need PageInfo,{0}", resultXml));
                return null;
            }
            tempPageInfo = Utils.Serializer.DeserializeToEntity<PageInfo>(pageInfoNode);
            pageInfo.RealNum = tempPageInfo.RealNum;
            XmlNode resultNode = result.BodyXmlNode.SelectSingleNode(rootName);
            if (resultNode == null)
            {
                LogService.Error(string.Format("I need {0},{1}", rootName, resultXml));
                return null;
            }
            //反复序列化
            List<T> tempList = Utils.Serializer.DeserializeToList<T>(resultNode.ChildNodes);
            return tempList;
        }
        //缓存设备树时，设备超过MaxLoadCount则不加载
        public static bool IsDeviceFullCached { get; set; }
        /// <summary>
        /// 查询实体
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="pageInfo">分页信息</param>
        /// <param name="ocxFunc">执行读取数据的方法对象</param>
        /// <param name="rootName">报文中数组的根名称</param>
        /// <returns></returns>
        public IEnumerable<List<T>> GetEntityList<T>(PageInfo pageInfo, Func<PageInfo, string> ocxFunc, string rootName) where T : EntityBase
        {
            // Lazy iterator that yields one list per page and mutates the caller's pageInfo. The
            // first request uses pageInfo as given. Later ones are preceded by AddPage(1), and the
            // loop continues while ToIndex is below the RealNum refreshed by GetList.
            int count = 0;
            var tempList = GetList<T>(pageInfo, ocxFunc, rootName);
            if (tempList == null)
                yield break;
            yield return tempList;
            count += tempList.Count;

            while (pageInfo.ToIndex < pageInfo.RealNum)
            {
                // The cap is checked before each fetch, so one page can go past it. Example:
                // MaxLoadCount 1000 with pages of 300 gives 300, 600, 900, then a fourth page
                // brings the total to 1200 and the loop stops.
                if (!IsDeviceFullCached && count >= SingletonObj.MaxLoadCount)
                {
                    break;
                }
                pageInfo.AddPage(1);
                tempList = GetList<T>(pageInfo, ocxFunc, rootName);
                if (null != tempList)
                {
                    count += tempList.Count;
                }
                // A later page that GetList rejects is still yielded, as a null element.
                yield return tempList;
            }

        }
        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="pageInfo">分页信息</param>
        /// <param name="ocxInvoke">执行读取数据的方法对象</param>
        /// <param name="rootName">报文中数组的根名称</param>
        /// <param name="throwException">操作失败时是否抛出异常</param>
        /// <returns>分页结果集</returns>
        public List<T> GetEntityList<T>(PageInfo pageInfo, Func<PageInfo, string> ocxInvoke, string rootName, bool throwException = true) where T : EntityBase
        {
            // Fetches the first page and then keeps requesting pages while the last one came back
            // full. It stops when the collected count equals the server's RealNum, when a reply
            // lacks rootName, or when the same PageInfo-less reply repeats ten times. With
            // throwException false, error codes are ignored and the body is still parsed.
            List<T> resultList = new List<T>();
            PageInfo tempPageInfo = null;
            int pageSize = 0;
            uint realSize = 0;
            string resultXml = ocxInvoke.Invoke(pageInfo);
            OcxResult result = ProcessOcxResponseMsg(resultXml);
            if (result.ResultCode != "0")
            {
                if (throwException)
                {
                    throw new IVSException(result.ResultCode, "Query exception");
                }
            }
            XmlNode pageInfoNode = result.BodyXmlNode.SelectSingleNode("PageInfo");
            if (pageInfoNode != null)
            {
                tempPageInfo = Utils.Serializer.DeserializeToEntity<PageInfo>(pageInfoNode);
                // The reply's own window sets the trim size. Example: FromIndex 1 and ToIndex 100
                // give 100, so a reply holding 120 nodes is cut to 100.
                pageSize = (int)(tempPageInfo.ToIndex - tempPageInfo.FromIndex) + 1;
                realSize = tempPageInfo.RealNum;
            }
            XmlNode resultNode = result.BodyXmlNode.SelectSingleNode(rootName);
            if (resultNode == null)
                return resultList;

            //反复序列化
            List<T> tempList = new List<T>();
            try
            {
                tempList = Utils.Serializer.DeserializeToList<T>(resultNode.ChildNodes);
            }
            catch (Exception ex)
            {
                LogService.Error(string.Format("Deserialize to list failed,{0}", typeof(T)), ex);
                return resultList;
            }
            if ((tempPageInfo != null) && (tempList.Count > pageSize))
            {
                tempList.RemoveRange(pageSize, tempList.Count - pageSize);
            }
            foreach (T temp in tempList)
            {

                resultList.Add(temp);
            }
            //解决Sybase数据库总数不准问题
            string tempResultXml = null;
            int labelTime = 0;
            // Compares against the requested PageSize after trimming, so a short page ends paging.
            while (tempList.Count == pageInfo.PageSize)
            {
                // Example: RealNum 200 and PageSize 100 give two full pages totalling 200, so the
                // loop ends without a third request.
                if ((tempPageInfo != null) && (resultList.Count == realSize))
                {
                    break;
                }

                // Cleared so that a next reply without PageInfo disables both the count stop and
                // the trimming for that page.
                realSize = 0;
                tempPageInfo = null;
                pageInfo.AddPage(1);
                resultXml = ocxInvoke.Invoke(pageInfo);
                result = ProcessOcxResponseMsg(resultXml);
                if (result.ResultCode != "0")
                {
                    if (throwException)
                    {
                        throw new IVSException(result.ResultCode, "Query exception");
                    }
                }
                pageInfoNode = result.BodyXmlNode.SelectSingleNode("PageInfo");
                if (pageInfoNode != null)
                {
                    tempPageInfo = Utils.Serializer.DeserializeToEntity<PageInfo>(pageInfoNode);
                    pageSize = (int)(tempPageInfo.ToIndex - tempPageInfo.FromIndex) + 1;
                    realSize = tempPageInfo.RealNum;
                }
                else//防止死循环
                {
                    // A reply without PageInfo can only end the loop by being short, lacking
                    // rootName, or repeating. Ten identical replies in a row break out, and a
                    // different reply resets the counter.
                    if (tempResultXml != resultXml)
                    {
                        tempResultXml = resultXml;
                        labelTime = 0;
                    }
                    else
                    {
                        labelTime++;
                        if (labelTime >= 10)
                            break;
                    }
                }
                resultNode = result.BodyXmlNode.SelectSingleNode(rootName);
                // A missing list node returns what has been collected so far.
                if (resultNode == null)
                {
                    return resultList;
                }
                // Unlike the first page, deserialization here is not wrapped in a try, so a
                // failure on a later page propagates.
                tempList = Utils.Serializer.DeserializeToList<T>(resultNode.ChildNodes);
                if ((tempPageInfo != null) && (tempList.Count > pageSize))
                {
                    tempList.RemoveRange(pageSize, tempList.Count - pageSize);
                }
                foreach (T temp in tempList)
                {

                    resultList.Add(temp);
                }
            }
            return resultList;
        }
        /// <summary>
        /// 获取实体列表（可取消）
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="pageInfo">分页信息</param>
        /// <param name="ocxInvoke">执行读取数据的方法对象</param>
        /// <param name="rootName">报文中数组的根名称</param>
        /// <param name="hook">取消钩子</param>
        /// <returns>分页结果集</returns>
        public List<T> GetEntityList<T>(PageInfo pageInfo, Func<PageInfo, string> ocxInvoke, string rootName, CancelableHook hook) where T : EntityBase
        {
            // Cancelable variant. Any non-"0" code always throws. The hook is checked after the
            // first request and before each later one, returning what has been collected so far.
            // The first page is added whole, and the MaxLoadCount cap applies item by item only to
            // later pages.
            List<T> resultList = new List<T>();
            PageInfo tempPageInfo = null;
            int pageSize = 0;
            uint realSize = 0;
            string resultXml = ocxInvoke.Invoke(pageInfo);
            // When canceled during the first request, its reply is discarded and an empty list is
            // returned.
            if ((hook != null) && hook.IsCanceled)
                return resultList;

            OcxResult result = ProcessOcxResponseMsg(resultXml);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "Query exception");
            }
            XmlNode pageInfoNode = result.BodyXmlNode.SelectSingleNode("PageInfo");
            if (pageInfoNode != null)
            {
                tempPageInfo = Utils.Serializer.DeserializeToEntity<PageInfo>(pageInfoNode);
                pageSize = (int)(tempPageInfo.ToIndex - tempPageInfo.FromIndex) + 1;
                realSize = tempPageInfo.RealNum;
            }
            XmlNode resultNode = result.BodyXmlNode.SelectSingleNode(rootName);
            if (resultNode == null)
                return resultList;

            //反复序列化
            List<T> tempList = new List<T>();
            try
            {
                tempList = Utils.Serializer.DeserializeToList<T>(resultNode.ChildNodes);
            }
            catch (Exception ex)
            {
                LogService.Error(string.Format("Deserialize to list failed,{0}", typeof(T)), ex);
                return resultList;
            }
            if ((tempPageInfo != null) && (tempList.Count > pageSize))
            {
                tempList.RemoveRange(pageSize, tempList.Count - pageSize);
            }
            foreach (T temp in tempList)
            {

                resultList.Add(temp);
            }
            //解决Sybase数据库总数不准问题
            string tempResultXml = null;
            int labelTime = 0;
            while (tempList.Count == pageInfo.PageSize)
            {
                if ((tempPageInfo != null) && (resultList.Count == realSize))
                {
                    break;
                }

                realSize = 0;
                tempPageInfo = null;
                pageInfo.AddPage(1);
                // Checked after AddPage, so a canceled call leaves pageInfo already advanced to
                // the page that was not fetched.
                if ((hook != null) && hook.IsCanceled)
                    return resultList;

                resultXml = ocxInvoke.Invoke(pageInfo);
                result = ProcessOcxResponseMsg(resultXml);
                if (result.ResultCode != "0")
                {
                    throw new IVSException(result.ResultCode, "Query exception");
                }
                pageInfoNode = result.BodyXmlNode.SelectSingleNode("PageInfo");
                if (pageInfoNode != null)
                {
                    tempPageInfo = Utils.Serializer.DeserializeToEntity<PageInfo>(pageInfoNode);
                    pageSize = (int)(tempPageInfo.ToIndex - tempPageInfo.FromIndex) + 1;
                    realSize = tempPageInfo.RealNum;
                }
                else//防止死循环
                {
                    if (tempResultXml != resultXml)
                    {
                        tempResultXml = resultXml;
                        labelTime = 0;
                    }
                    else
                    {
                        labelTime++;
                        if (labelTime >= 10)
                            break;
                    }
                }
                resultNode = result.BodyXmlNode.SelectSingleNode(rootName);
                if (resultNode == null)
                {
                    return resultList;
                }
                tempList = Utils.Serializer.DeserializeToList<T>(resultNode.ChildNodes);
                if ((tempPageInfo != null) && (tempList.Count > pageSize))
                {
                    tempList.RemoveRange(pageSize, tempList.Count - pageSize);
                }
                foreach (T temp in tempList)
                {
                    resultList.Add(temp);
                    // Example: MaxLoadCount 250 with pages of 100 gives 100, then 200, then 50
                    // items of the third page; the outer check then ends the loop.
                    if (!IsDeviceFullCached && resultList.Count >= SingletonObj.MaxLoadCount)
                    {
                        break;
                    }
                }
                if (!IsDeviceFullCached && resultList.Count >= SingletonObj.MaxLoadCount)
                {
                    break;
                }
            }
            return resultList;
        }
        /// <summary>
        /// 应客户编辑器要求增加返回AES256解密方法
        /// </summary>
        /// <returns>AES256解密</returns>
        /// 
        public static string Aes256Decode(string text)
        {
            // Passes the text straight to the SDK's decode call; a null Sdk throws
            // NullReferenceException.
            return Sdk.IVS_OCX_Aes256CbcDecode(text);
        }
        /// <summary>
        /// 增加返回AES256方法
        /// </summary>
        /// <param name="text">密码明文</param>
        /// <returns>AES256 加密后</returns>
        public static string Aes256Encode(string text)
        {
            // Passes the text straight to the SDK's encode call; a null Sdk throws
            // NullReferenceException.
            return Sdk.IVS_OCX_Aes256CbcEncode(text);
        }

        /// <summary>
        /// 刷新本地告警配置
        /// </summary>
        public static void RefreshAlarmConfig()
        {
            // Clearing under the lock makes the next AlarmLocalConfig read load the config again
            // through CommonAlarmService.
            lock (ServiceBase.alarmConfigLocker)
            {
                alarmLocalConfig = null;
            }
        }

        /// <summary>
        /// 返回Content中rootName节点中指定Entity
        /// </summary>
        /// <typeparam name="T">指定Entity</typeparam>
        /// <param name="func">功能方法</param>
        /// <param name="rootName">Content中rootName节点</param>
        /// <returns>e.g. TargetDeviceEntity</returns>
        protected T GetEntityDetail<T>(Func<string> func, string rootName)
        {
            // Throws on a non-"0" code. If rootName is absent, the null node is handed to the
            // deserializer as is.
            string resultXml = func.Invoke();
            OcxResult result = ProcessOcxResponseMsg(resultXml);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "IVSOcx exception");
            }
            XmlNode node = result.BodyXmlNode.SelectSingleNode(rootName);
            return Utils.Serializer.DeserializeToEntity<T>(node);
        }

        protected OcxResult GetOcxResult(string ocxXml, bool throwException = true)
        {
            // With throwException false, the parsed result is returned even for error codes, and
            // BodyXmlNode may then be null.
            OcxResult result = ProcessOcxResponseMsg(ocxXml);
            if (throwException && result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "IVSOcx exception");
            }
            return result;
        }
        #endregion 特殊处理接口
        /// <summary>
        /// 显示窗口状态条
        /// </summary>
        protected void SetShowPaneBarVisibility(int wndID, int isVisible)
        {
            // The ints are cast to uint without a range check, so -1 becomes 4294967295. Failures
            // are logged with the IVSException code when there is one, otherwise the exception
            // message.
            try
            {
                LogService.Debug(string.Format("[SetShowPaneBarVisibility"));
                //调用SDK接口
                Sdk.IVS_OCX_ShowPaneBar((uint)wndID, (uint)isVisible);
            }
            catch (Exception ex)
            {
                IVSException ivsException = ex as IVSException;
                LogService.Error(string.Format("[SetShowPaneBarVisibility]Exception resultCode=[{0}]!", ivsException != null ? (object)ivsException.ResultCode : ex.Message));
            }
        }
        /// <summary>
        /// 检查SDK接口返回
        /// </summary>
        /// <param name="result">SDK接口返回值</param>
        protected void CheckResultThrowException(int result)
        {
            // Any non-zero SDK return value throws an IVSException carrying that value and an
            // empty message.
            if (result != 0)
            {
                throw new IVSException(result, "");
            }
        }

        public static int GetTVWallStreamID()
        {
            // Reads through LocalParam, so an empty network cache triggers an SDK query or falls
            // back to the default entity.
            return LocalParam.TvWallStreamType;
        }
        /// <summary>
        /// 根据XML加载告警参数
        /// </summary>
        public static void LoadAlarmParam(string alarmConfigXml)//获取本地告警config
        {
            // Replaces the cache under the lock. The next AlarmLocalConfig read then overlays the
            // PropertyService notice settings onto this entity.
            lock (ServiceBase.alarmConfigLocker)
            {
                alarmLocalConfig = Utils.Serializer.DeserializeToEntity<LocalAlarmContentObjectEntity>(alarmConfigXml);
            }
        }
    }
}
