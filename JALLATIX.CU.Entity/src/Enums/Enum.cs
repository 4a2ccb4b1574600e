using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{

    /// <summary>
    /// CU中或者REPLAY播放器的所有工具条类型集合
    /// </summary>
    [Flags()]
    public enum ReplayPlayerToolType
    {
        /// <summary>
        /// 不显示任何按钮
        /// </summary>
        NoAllBtns = 0,
        /// <summary>
        /// Every tool is a distinct power of two, so tools can be combined with | and tested with
        /// &amp;. Any new tool must take the next unused bit (16384) and not reuse a value.
        /// </summary>
        Snapshot = 1,
        LocalRecord = 2,
        Bookmark = 4,
        Zoom = 8,
        PlayRecord = 16,
        PlaySound = 32,
        Talkback = 64,
        //电视墙
        VideoTvw = 128,
        AlarmWin = 256,
        PTZ = 512,

        MA = 1024,
        OpenMap = 2048,
        WindowMain = 4096,
        PlayQuality = 8192,
        /// <summary>
        /// All is not every tool. It combines only Snapshot, PlaySound, Zoom, Bookmark, VideoTvw,
        /// OpenMap and WindowMain: 1 + 32 + 8 + 4 + 128 + 2048 + 4096 = 6317. Tools such as
        /// LocalRecord, PTZ and PlayQuality are absent from it.
        /// </summary>
        All = Snapshot | PlaySound | Zoom | Bookmark | VideoTvw | OpenMap | WindowMain,

    }

    /// <summary>
    /// The search mode type. 时间轴刷新的类型
    /// </summary>
    public enum ReplaySearchModeType
    {
        /// <summary>
        /// Common search.系统的录像搜索
        /// </summary>
        Common = 0,

        /// <summary>
        /// Only lock search.仅搜索锁定录像
        /// </summary>
        Lock = 1,

        /// <summary>
        /// Only unlock search. 仅搜索非锁定录像
        /// </summary>
        Unlock = 2,

        /// <summary>
        /// Quick search.快速搜索
        /// </summary>
        Quick = 3,

        /// <summary>
        /// Alarm search.报警搜索
        /// </summary>
        Alarm = 4,

        /// <summary>
        /// Map search 通过地图搜索
        /// </summary>
        Map = 5,
        /// <summary>
        /// 下载时的分段搜索
        /// </summary>
        Segment = 6,
    }


    /// <summary>
    ///  The replay status type. 就是播放中的状态
    /// </summary>
    public enum ReplayStatusType
    {
        /// <summary>
        /// 播放
        /// </summary>
        Play = 0,
        /// <summary>
        /// 倒放
        /// </summary>
        PlayBackward = 1,
        /// <summary>
        /// 暂停
        /// </summary>
        Pause = 2,
        /// <summary>
        /// 停止
        /// </summary>
        Stop = 3,
        /// <summary>
        /// 帧进帧退
        /// </summary>
        SingleFrame = 4,
        /// <summary>
        /// 同步播放
        /// </summary>
        SyncPlay = 5,
        /// <summary>
        /// 同步倒放
        /// </summary>
        SyncPlayBackward = 6,
        /// <summary>
        /// 多屏倍速回放(8格)
        /// </summary>
        MultiFrame = 7
    }

    /// <summary>
    /// XmlEnum names equal the member names, so the serialised text does not change if the numbers
    /// do, but renaming a member would change it.
    /// </summary>
    public enum ReportCycleEnum
    {
        /// <summary>
        /// 按日报表
        /// </summary>
        [XmlEnumAttribute(Name = "Daily")]
        Daily = 0,

        /// <summary>
        /// 按周报表
        /// </summary>
        [XmlEnumAttribute(Name = "Weekly")]
        Weekly = 1,

        /// <summary>
        /// 按月报表
        /// </summary>
        [XmlEnumAttribute(Name = "Monthly")]
        Monthly = 2,
    }

    public enum ReportMode
    {
        /// <summary>
        /// 表格
        /// </summary>
        [XmlEnumAttribute(Name = "Grid")]
        Grid = 0,

        /// <summary>
        /// 柱状图
        /// </summary>
        [XmlEnumAttribute(Name = "Rectangle")]
        Rectangle = 1,

        /// <summary>
        /// 饼图
        /// </summary>
        [XmlEnumAttribute(Name = "Pie")]
        Pie = 2,
    }
    /// <summary>
    /// 报表类型
    /// </summary>
    public enum ReportTypeEnum
    {
        /// <summary>
        /// 实时录像及存储容量
        /// </summary>
        RealtimeVideo = 1,

        /// <summary>
        /// 监控点上下线详单
        /// </summary>
        LiveVideo = 2,

        /// <summary>
        /// 即时回放使用情况详单
        /// </summary>
        VideoShow = 3,

        /// <summary>
        ///  视频下载使用情况详单
        /// </summary>
        VideoDownload = 4,

        /// <summary>
        /// 设备在线详单	
        /// </summary>
        OnlineReport = 5,

        /// <summary>
        /// 设备离线详单
        /// </summary>
        OfflineReport = 6,

        /// <summary>
        /// SD卡损坏率
        /// </summary>
        SDCardBreakdown = 7,

        /// <summary>
        /// 硬盘损坏率
        /// </summary>
        HarddiskBreakdown = 8,


        /// <summary>
        /// 视频质量检测详单
        /// </summary>
        VideoQualityTest = 9,

        /// <summary>
        /// 录像计划执行情况--隐藏
        /// </summary>
        RecordExecutePlan = 10,

        /// <summary>
        /// 录像完整性比例--隐藏
        /// </summary>
        RecordCompleteness = 11,

        /// <summary>
        /// 网络丢包率
        /// </summary>
        LostPackagePercent = 13,

        /// <summary>
        /// 磁盘占用率
        /// </summary>
        DiskUsedPercent = 14,

        /// <summary>
        /// 实时媒体流量
        /// </summary>
        RealTimeMediaFlow = 15,

        /// <summary>
        /// 外域级联监控点在线详单
        /// </summary>
        ExDeviceOnlineReport = 16,

        /// <summary>
        /// 外域级联监控点离线详单
        /// </summary>
        ExDeviceOfflineReport = 17,

        /// <summary>
        /// 外域平台在线离线情况
        /// </summary>
        ExDomainOnlineOfflineReport = 18,

        /// <summary>
        /// 监控点共享详单
        /// </summary>
        CameraShareReport = 19
    }

    /// <summary>
    /// Resolution type.分辨率枚举
    /// </summary>
    public enum ResolutionType
    {
        /// <summary>
        /// QVGA.
        /// </summary>
        [XmlEnum("QVGA")]
        QVGA = 0,
        /// <summary>
        ///  CIF.
        /// </summary>
        [XmlEnum("CIF")]
        CIF = 1,
        /// <summary>
        /// QCIF.
        /// </summary>
        [XmlEnum("QCIF")]
        QCIF = 2,
        /// <summary>
        /// 2CIF.
        /// </summary>
        [XmlEnum("2CIF")]
        CIF_2 = 3,
        /// <summary>
        /// D1.
        /// </summary>
        [XmlEnum("HD1")]
        HD_1 = 4,
        /// <summary>
        /// 4CIF.
        /// </summary>
        [XmlEnum("4CIF")]
        CIF_4 = 5,
        /// <summary>
        /// 720P.
        /// </summary>
        [XmlEnum("720P")]
        P_720 = 6,
        /// <summary>
        /// 1080P.
        /// </summary>
        [XmlEnum("1080P")]
        P_1080 = 7,

        /// <summary>
        /// VGA.
        /// </summary>
        [XmlEnum("VGA")]
        VGA =8,

        /// <summary>
        /// SVGA.
        /// </summary>
        [XmlEnum("SVGA")]
        SVGA = 9,

        /// <summary>
        /// XGA.
        /// </summary>
        [XmlEnum("XGA")]
        XGA = 10,

        /// <summary>
        /// XVGA.
        /// </summary>
        [XmlEnum("XVGA")]
        XVGA = 11,
        /// <summary>
        /// UXGA.
        /// </summary>
        [XmlEnum("UXGA")]
        UXGA = 12
    }

    /// <summary>
    /// 消息处理结果的定义。对应SMU_CommonStruct.h
    /// </summary>
    public enum ResultCode
    {
        /// <summary>
        /// 未赋值时的结果状态值
        /// </summary>
        NaN = -1,

        /// <summary>
        /// 状态值为 失败。
        /// </summary>
        FAILURE = 1,

        /// <summary>
        /// 状态值为成功。
        /// </summary>
        SUCCESS = 0,

        /// <summary>
        /// 未授权， 客户端自己判断，不用登录服务器填该值。
        /// </summary>
        UNAUTHORIZED = 401,

        /// <summary>
        /// 用户不在线
        /// </summary>
        USEROFFLINE = 5003,

        /// <summary>
        /// The numbers here must match the codes the server sends back, so a code parsed from a
        /// response only maps to a name when the value is identical. A value that matches no member
        /// still casts to ResultCode without error and has no name.
        /// </summary>
        SCCUSEROFFLINE = 110008,

        UNLAWXMLFORMAT = 698999,

        /// <summary>
        /// Success has the same value as SUCCESS (0), so comparing against either name matches the
        /// same result. The two names also cannot both appear as case labels in one switch.
        /// </summary>
        Success = 0,

        RESP_SMU_USER_NOT_FOUND = 119101301,

        RESP_SMU_USER_EXPIRED = 119101302,

        RESP_SMU_USER_STOPPED = 119101303,

        RESP_SMU_USER_LOCKED = 119101304,
        RESP_SMU_IP_LOCKED = 119101352,

        RESP_SMU_USER_PASSWORD_WRONG = 109100000,

        RESP_SMU_USER_EXCESS_MAX_SAME_USER_ONLINE_NUM = 119101306,

        RESP_SMU_USER_EXCESS_MAX_ONLINE_USER_NUM = 119101307,

        RESP_SMU_USER_FIRST_LOGIN = 119101308,

        RESP_SMU_USER_OFF_LINE = 119101309,

        RESP_SMU_BASIC_LOGIN_NOT_NEED_DOMAIN_NAME = 119101310,

        RESP_SMU_DOMAIN_LOGIN_NEED_DOMAIN_NAME = 119101311,

        RESP_SMU_XML_NODE_VALUE_NOT_EXIST = 119101330,

        RESP_NULL_POINTER = 119101350,

        IVS_OPERATE_DB_ERROR = 109100004,
        /// <summary>
        /// RESP_SMU_TIME_OVER has the same value as NaN (-1). A switch over ResultCode cannot hold
        /// both as separate cases, and Enum.ToString on -1 may return either name.
        /// </summary>
        RESP_SMU_TIME_OVER = -1,

        IVS_SMU_DOMAIN_LOGIN_CURR_USER_NEED_PWD = 119101316, //添加域时，正在该域的另一节点登录的用户，该用户不允许登录
        IVS_SMU_DOMAIN_LOGIN_SERVER_DISCONNECT = 119101326, //登录域服务器中断

        IVS_SMU_USER_PWD_NEED_MOD = 119101305, //用户密码已超有效期
        /// <summary>
        /// Codes 699001 to 699029 are set on the client for transport and file failures and do not
        /// come from the server. Any new client-side code must keep away from the server ranges
        /// above.
        /// </summary>
        NAMERESOLUTIONFAILURE = 699001,
        CONNECTFAILURE = 699002,
        RECEIVEFAILURE = 699003,
        SENDFAILURE = 699004,
        PIPELINEFAILURE = 699005,
        REQUESTCANCELED = 699006,
        PROTOCOLERROR = 699007,
        CONNECTIONCLOSED = 699008,
        TRUSTFAILURE = 699009,
        SECURECHANNELFAILURE = 699010,
        SERVERPROTOCOLVIOLATION = 699011,
        KEEPALIVEFAILURE = 699012,
        PENDING = 699013,
        TIMEOUT = 699014,
        PROXYNAMERESOLUTIONFAILURE = 699015,
        UNKNOWNERROR = 699016,
        MESSAGELENGTHLIMITEXCEEDED = 699017,
        CACHEENTRYNOTFOUND = 699018,
        REQUESTPROHIBITEDBYCACHEPOLICY = 699019,
        REQUESTPROHIBITEDBYPROXY = 699020,
        REQUESTEDPAGENOTFOUND = 699021,
        FILEREADONLY = 699022,
        HOSTNAMEPARSEDERROR = 699023,
        FILEEXISTS = 699024,
        PATHTOOLONG = 699025,
        FILENOTFOUND = 699026,
        FILEUNAUTHORIZEDACCESS = 699027,
        INTERNALSERVERERROR = 699028,
        FILEWRITEFAIL = 699029,
        /// <summary>
        /// The 6999xx codes sit at the top of the client range, above the 6990xx transport codes,
        /// so the two groups do not overlap as new entries are added.
        /// </summary>
        READRESPONSESTREAMERROR = 699997,
        EMPTYRESPONSESTREAM = 699998,
        /// <summary>
        /// REQUESTTIMEOUT (60001) lies outside the 699xxx client range, so a range check on
        /// 699000–699999 will not catch it.
        /// </summary>
        REQUESTTIMEOUT = 60001,//websocket 请求超时
        OTHER = 699999,

        IntelligentRetCodeConflictPlanTime = 299133613,//任务设置失败，计划时间有冲突
        IntelligentRetCodePlanIsStartStoping = 299133614,//更新任务状态失败，该任务计划中正在启动/结束
        IVS_PLAYER_RET_RTSP_NORMAL_STOP = 999115420,//播放器播放失败，RTSP流超时
    }


    /// <summary>
    /// Rtsp type enum. RTSP instant playback security mode
    /// </summary>
    public enum RtspTypeEnum
    {
        /// <summary>
        /// RTSP.
        /// </summary>
        [XmlEnum("0")]
        RTSPChecked = 0,
        /// <summary>
        /// RTSP over TLS.
        /// </summary>
        [XmlEnum("1")]
        RTSPoverTLSChecked = 1
    }

    /// <summary>
    /// None has no XmlEnum, so it is written as "None" and not as a number like the others.
    /// </summary>
    public enum RuleType
    {
        [XmlEnum("0")]
        VideoQuality = 0,

        [XmlEnum("1")]
        BehaviourAnalysis = 1,

        [XmlEnum("2")]
        LicenseIndentify = 2,

        [XmlEnum("3")]
        FaceIndentify = 3,

        [XmlEnum("4")]
        PuAnalysis = 4,

        [XmlEnum("5")]
        FaceCapture = 5,
        None = 6
    }

    public enum SaveAlarmTyepModeEnum
    {
        DirectSave = 0,
        InDirectSave = 1
    }

    public enum SceneType
    {
        /// <summary>
        /// 单任务场景
        /// </summary>
        SingleTaskScene = 0,
        /// <summary>
        /// 常用复合场景
        /// </summary>
        CommonComplexScene = 1,
        /// <summary>
        /// 自定义复合场景
        /// </summary>
        CustomComplexScene = 2,
        /// <summary>
        /// SceneTypeCount comes to 3, the number of scene types before it. Any new scene type must
        /// go before it to keep that count right.
        /// </summary>
        SceneTypeCount
    }

    public enum ScreenModelEnum
    {

        /// <summary>
        /// Default model. 默认方式
        /// </summary>
        [XmlEnum("0")]
        DefaultModelChecked = 0,

        /// <summary>
        /// Full screen model. 填满方式
        /// </summary>
        [XmlEnum("1")]
        FullScreenModelChecked = 1,

        /// <summary>
        /// Normal model. 适应方式        
        /// </summary>
        [XmlEnum("2")]
        NormalModelChecked = 2,

        /// <summary>
        /// Video model.真实大小
        /// </summary>
        [XmlEnum("3")]
        VideoModelChecked = 3,
    }


    public enum SearchMethodType
    {
        /// <summary>
        /// 检索方法:TIME
        /// </summary>
        [XmlEnum("0")]
        Time = 0,
        /// <summary>
        /// 检索方法:BOOK MARK
        /// </summary>
        [XmlEnum("1")]
        BookMark = 1
    }

    public enum SearchUserEnum
    {
        DevOwnerUser = 0,
        AllUser = 1
    }


    /// <summary>
    /// Secure storage enum.敏感数据保护
    /// </summary>
    public enum SecureStorageEnum
    {
        /// <summary>
        /// 开启
        /// </summary>
        [XmlEnum("1")]
        OPEN = 0,
        /// <summary>
        /// 关闭
        /// </summary>
        [XmlEnum("0")]
        CLOSE = 1
    }


    /// <summary>
    /// Sensitive type enum.敏感数据保护严格度
    /// </summary>
    public enum SensitiveType
    {
        /// <summary>
        /// Low.低
        /// </summary>
        [XmlEnum("0")]
        Low = 0,
        /// <summary>
        /// Middle.中
        /// </summary>
        [XmlEnum("1")]
        Middle = 1,
        /// <summary>
        /// High.高
        /// </summary>
        [XmlEnum("2")]
        Hight = 2,
    }

    /// <summary>
    /// 按钮类型
    /// NONE = 无按钮。
    /// LEFT = 左按钮。
    /// RIGHT = 右按钮。
    /// </summary>
    [Flags]
    public enum SequencePaneButtonType
    {
        /// <summary>
        /// Left and Right are separate bits, so Left | Right (0x0003) means both buttons.
        /// </summary>
        None = 0x0000,
        Left = 0x0001,
        Right = 0x0002,
    }

    public enum ServerMode
    {
        /// <summary>
        /// Cluster, Stack and SingleServer are written as "2", "1" and "3", which does not match
        /// their numeric order, so do not cast the XML text straight to this enum.
        /// </summary>
        [XmlEnum("2")]
        Cluster = 0,

        [XmlEnum("1")]
        Stack = 1,

        [XmlEnum("3")]
        SingleServer = 2,
    }

    /// <summary>
    /// 回放查询设置
    /// 抓图格式
    /// </summary>
    public enum SnapshotFormat
    {
        [XmlEnum("1")]
        Jpg = 1,

        [XmlEnum("2")]
        Bmp = 2,
    }

    /// <summary>
    /// Snapshot mode.
    /// </summary>
    public enum SnapshotMode
    {
        /// <summary>
        /// Single Snapshot mode.
        /// </summary>
        [XmlEnum("0")]
        SingleSnapshot = 0,
        /// <summary>
        /// Serial Snapshot mode.
        /// </summary>
        [XmlEnum("1")]
        SerialSnapshot = 1
    }


    public enum StabilizationModeEnum
    {
        /// <summary>
        /// The XML text is the member name in upper case. An unset field holds 0, which is ON.
        /// </summary>
        [XmlEnum("ON")]
        ON = 0,
        [XmlEnum("OFF")]
        OFF = 1,
        [XmlEnum("AUTO")]
        AUTO = 2,
        [XmlEnum("EXTENDED")]
        EXTENDED = 3,
    }

    public enum StorageType
    {
        /// <summary>
        /// Store on the platform.
        /// </summary>
        [XmlEnum("0")]
        Plat = 0,

        /// <summary>
        /// Store on the PU.
        /// </summary>
        [XmlEnum("1")]
        Pu = 1,

        /// <summary>
        /// Store on the backup.
        /// </summary>
        [XmlEnum("2")]
        Backup = 2,

        /// <summary>
        /// Store on Meta Data.
        /// </summary>
        [XmlEnum("5")]
        MetaData = 5,

        /// <summary>
        /// 临时定义类型
        /// 将按回放中选择的录像类型搜索
        /// </summary>
        [XmlEnum("100")]
        Local = 100,

        /// <summary>
        /// 临时定义类型
        /// 随机选择
        /// </summary>
        [XmlEnum("-1")]
        None = 101
    }


    /// <summary>
    /// TVWall常量
    /// </summary>
    public enum StreamID
    {
        /// <summary>
        /// Each stream's XML text is one above its enum value, e.g. MainStream = 0 is written as
        /// "1". Convert through the XML name and not by casting the number.
        /// </summary>
        [XmlEnum("1")]
        MainStream = 0,
        [XmlEnum("2")]
        AuxiliaryStream1 = 1,
        [XmlEnum("3")]
        AuxiliaryStream2 = 2,
        [XmlEnum("4")]
        AuxiliaryStream3 = 3,
        [XmlEnum("5")]
        AuxiliaryStream4 = 4,
        [XmlEnum("6")]
        AuxiliaryStream5 = 5,
        [XmlEnum("7")]
        AuxiliaryStream6 = 6,
        [XmlEnum("8")]
        AuxiliaryStream7 = 7,
        [XmlEnum("9")]
        AuxiliaryStream8=8
    }

    /// <summary>
    /// 媒体面码流类型
    /// </summary>  
    public enum StreamIDType
    {
        /// <summary>
        /// NoFigured has no XmlEnum, so it keeps its member name as XML text. RecordStream is -1
        /// both in code and in XML.
        /// </summary>
        NoFigured = 0,
        [XmlEnum("1")]
        MainStream = 1,
        [XmlEnum("2")]
        AuxiliaryStream1 = 2,
        [XmlEnum("3")]
        AuxiliaryStream2 = 3,
        [XmlEnum("-1")]
        RecordStream = -1
    }


    /// <summary>
    /// Stream type enum. Ir设置主码流类型
    /// </summary>   
    public enum StreamTypeEnum
    {
        /// <summary>
        /// 不区分
        /// </summary>
        [XmlEnum("0")]
        NoFigured = 0,
        /// <summary>
        /// Main stream. 主码流
        /// </summary>
        [XmlEnum("1")]
        MainCode = 1,
        /// <summary>
        /// Auxiliary stream l. 辅码流I
        /// </summary>
        [XmlEnum("2")]
        AssistantCodeI = 2,
        /// <summary>
        /// Auxiliary stream II. 辅码流II
        /// </summary>
        [XmlEnum("3")]
        AssistantCodeII = 3,
    }


    public enum SubProcessType
    {
        /// <summary>
        /// These members have implicit values 0, 1 and 2, so inserting a member shifts the values
        /// of those after it.
        /// </summary>
        VideoPlayer,
        TVWall,
        TvWallKeepAlive,
        Statistics,
        History,
    }

    public enum SubscribeEnum
    {
        /// <summary>
        /// 全部警情。
        /// </summary>
        [XmlEnum("1")]
        All = 0,

        /// <summary>
        /// 指定警情类型。
        /// </summary>
        [XmlEnum("2")]
        AlarmType = 1,

        /// <summary>
        /// 指定警情级别。
        /// </summary>
        [XmlEnum("3")]
        AlarmLevel = 2,

        /// <summary>
        /// 告警输入（整域）。
        /// </summary>
        [XmlEnum("4")]
        SubscribAlarmIn = 3,

        /// <summary>
        /// 外部告警输入（整域）。
        /// </summary>
        [XmlEnum("5")]
        SubscribExtenalAlarmIn = 4
    }


    /// <summary>
    /// 订阅者类型枚举
    /// </summary>
    public enum SubscriberEnum
    {
        /// <summary>
        /// 本域标识的用户。
        /// </summary>
        [XmlEnum("1")]
        LocalDomainUser = 0,

        /// <summary>
        /// 外域用户。
        /// </summary>
        [XmlEnum("2")]
        OutDomain = 1
    }

    /// <summary>
    /// 订阅状态枚举
    /// </summary>
    public enum SubscriberStateEnum
    {
        /// <summary>
        /// 订阅。
        /// </summary>
        [XmlEnum("1")]
        Subscribed = 0,

        /// <summary>
        /// 取消订阅。
        /// </summary>
        [XmlEnum("2")]
        UnSubscribed = 1
    }

    public enum SwitchEnum
    {
        [XmlEnum("ON")]
        ON = 0,

        [XmlEnum("OFF")]
        OFF = 1
    }

    /// <summary>
    /// Swith enable enum.开关标志 0：关闭 1：开启
    /// </summary>
    public enum SwithEnableEnum
    {
        /// <summary>
        /// Disable.关闭
        /// </summary>
        [XmlEnum("0")]
        Disable = 0,

        /// <summary>
        /// Enable.开启
        /// </summary>
        [XmlEnum("1")]
        Enable = 1
    }

    public enum TaskStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        [XmlEnum("0")]
        NotStart = 0,//未开始

        /// <summary>
        /// 录像提取中
        /// </summary>
        [XmlEnum("1")]
        Backuping = 1,//录像提取中

        /// <summary>
        /// 暂停
        /// </summary>
        [XmlEnum("2")]
        Pause = 2,//暂停

        /// <summary>
        /// 异常
        /// </summary>
        [XmlEnum("3")]
        Abnormal = 3,//异常

        /// <summary>
        /// 失败
        /// </summary>
        [XmlEnum("4")]
        Failed = 4,//失败

        /// <summary>
        /// 完成
        /// </summary>
        [XmlEnum("9")]
        Finished = 5//完成
    }

    public enum TaskType
    {
        /// <summary>
        /// 计划型任务
        /// </summary>
        [XmlEnum("0")]
        Plan = 0,//计划型任务

        /// <summary>
        /// 手动触发型任务
        /// </summary>
        [XmlEnum("1")]
        Manual = 1,//手动触发型任务

        /// <summary>
        /// 告警联动触发型任务
        /// </summary>
        [XmlEnum("2")]
        AlarmLinkage = 2//告警联动触发型任务
    }

    /// <summary>
    /// 添加字符闪烁标志，0：关闭  1：开启
    /// </summary>
    public enum TextBlinkEnableEnum
    {
        /// <summary>
        /// Disable.关闭
        /// </summary>
        [XmlEnum("0")]
        Disable = 0,
        /// <summary>
        /// Enable.开启
        /// </summary>
        [XmlEnum("1")]
        Enable = 1
    }

    /// <summary>
    /// Text translucent enable enum.添加背景透明标志，0：关闭  1：开启
    /// </summary>
    public enum TextTranslucentEnableEnum
    {
        /// <summary>
        /// Disable.关闭
        /// </summary>
        [XmlEnum("0")]
        Disable = 0,
        /// <summary>
        /// Enable.开启
        /// </summary>
        [XmlEnum("1")]
        Enable = 1
    }

    public enum TimeLineType
    {
        Replay,
        RecordManager,
        Analysis,
        RecordLock
    }

    /// <summary>
    /// The time type enum.系统时间类型
    /// </summary>
    public enum TimeTypeEnum
    {
        /// <summary>
        /// 系统时间同步时,使用NTP标识。
        /// </summary>
        [XmlEnum("NTP")]
        NTP = 0,

        /// <summary>
        /// 系统时间设置,使用MANUAL标识。
        /// </summary>
        [XmlEnum("MANUAL")]
        MANUAL = 1
    }

    /// <summary>
    /// 时间时区
    /// </summary>
    public enum TimeZoneEnum
    {
        /// <summary>
        /// UTC_12
        /// </summary>
        [XmlEnum("-43200")]
        UTC_12 = 0,
        /// <summary>
        /// UTC_11 
        /// </summary>
        [XmlEnum("-39600")]
        UTC_11 = 1,
        /// <summary>
        /// UTC_10
        /// </summary>
        [XmlEnum("-36000")]
        UTC_10 = 2,
        /// <summary>
        /// UTC_9_30
        /// </summary>
        [XmlEnum("-34200")]
        UTC_9_30 = 3,
        /// <summary>
        /// UTC_9 
        /// </summary>
        [XmlEnum("-32400")]
        UTC_9 = 4,
        /// <summary>
        /// UTC_8 
        /// </summary>
        [XmlEnum("-28800")]
        UTC_8 = 5,
        /// <summary>
        /// UTC_7 
        /// </summary>
        [XmlEnum("-25200")]
        UTC_7 = 6,
        /// <summary>
        /// UTC_6 
        /// </summary>
        [XmlEnum("-21600")]
        UTC_6 = 7,
        /// <summary>
        /// UTC_5 
        /// </summary>
        [XmlEnum("-18000")]
        UTC_5 = 8,
        /// <summary>
        /// UTC_4_30 
        /// </summary>
        [XmlEnum("-16200")]
        UTC_4_30 = 9,
        /// <summary>
        /// UTC_4 
        /// </summary>
        [XmlEnum("-14400")]
        UTC_4 = 10,
        /// <summary>
        /// UTC_3_30 
        /// </summary>
        [XmlEnum("-12600")]
        UTC_3_30 = 11,
        /// <summary>
        /// UTC_3 
        /// </summary>
        [XmlEnum("-10800")]
        UTC_3 = 12,
        /// <summary>
        /// UTC_2 
        /// </summary>
        [XmlEnum("-7200")]
        UTC_2 = 13,
        /// <summary>
        /// UTC_1 
        /// </summary>
        [XmlEnum("-3600")]
        UTC_1 = 14,
        /// <summary>
        /// UTC 
        /// </summary>
        [XmlEnum("0")]
        UTC = 15,
        /// <summary>
        /// UTC1 
        /// </summary>
        [XmlEnum("3600")]
        UTC1 = 16,
        /// <summary>
        /// The XML text for each zone is its offset from UTC in seconds, e.g. UTC8 is 8 × 3600 =
        /// 28800 and UTC5_45 is 5 × 3600 + 45 × 60 = 20700. The enum numbers are only list
        /// positions and grow by one per zone.
        /// </summary>
        [XmlEnum("7200")]
        UTC2 = 17,
        [XmlEnum("10800")]
        UTC3 = 18,
        [XmlEnum("12600")]
        UTC3_30 = 19,
        [XmlEnum("14400")]
        UTC4 = 20,
        [XmlEnum("16200")]
        UTC4_30 = 21,
        [XmlEnum("18000")]
        UTC5 = 22,
        [XmlEnum("19800")]
        UTC5_30 = 23,
        [XmlEnum("20700")]
        UTC5_45 = 24,
        [XmlEnum("21600")]
        UTC6 = 25,
        [XmlEnum("23400")]
        UTC6_30 = 26,
        [XmlEnum("25200")]
        UTC7 = 27,
        [XmlEnum("28800")]
        UTC8 = 28,
        [XmlEnum("32400")]
        UTC9 = 29,
        [XmlEnum("34200")]
        UTC9_30 = 30,
        [XmlEnum("36000")]
        UTC10 = 31,
        [XmlEnum("37800")]
        UTC10_30 = 32,
        [XmlEnum("39600")]
        UTC11 = 33,
        [XmlEnum("41400")]
        UTC11_30 = 34,
        [XmlEnum("43200")]
        UTC12 = 35,
        /// <summary>
        /// UTC12_45 is 12 × 3600 + 45 × 60 = 45900. UTC14 is 14 × 3600 = 50400, the largest offset
        /// in the list.
        /// </summary>
        [XmlEnum("45900")]
        UTC12_45 = 36,
        [XmlEnum("46800")]
        UTC13 = 37,
        [XmlEnum("50400")]
        UTC14 = 38,
    }

    public enum TransProtocolType
    {
        /// <summary>
        /// Invalid.
        /// </summary>
        [XmlEnum("0")]
        None = 0,

        /// <summary>
        /// RTP over UDP.
        /// </summary>
        [XmlEnum("1")]
        RTPOVERUDP = 1,

        /// <summary>
        /// RTP over TCP.
        /// </summary>
        [XmlEnum("2")]
        RTPOVERTCP = 2,

        /// <summary>
        /// UDP.
        /// </summary>
        [XmlEnum("3")]
        UDP = 3,

        /// <summary>
        /// TCP.
        /// </summary>
        [XmlEnum("4")]
        TCP = 4
    }


    public enum TransmitFlagEnum
    {
        TransmitFlagChecked = 0,
        TransmitFlagUnChecked = 1
    }

    public enum TreeItemCheckActionType
    {
        ThreeType = 0,
        /// <summary>
        /// The names describe how a parent's check state follows its children. ThreeType is 0, so
        /// it is the value a field of this type holds by default.
        /// </summary>
        IfChildUncheckedThenParentUnchecked = 1,
        ChildStatusNotAffectParent = 2,
        SingleSelect = 3,
    }

    public enum TreeItemType
    {
        /// <summary>
        /// The unset.
        /// </summary>
        Unset = 0,
        /// <summary>
        /// The domain.
        /// </summary>
        Domain = 1,
        /// <summary>
        /// The resource group.
        /// </summary>
        DeviceGroup = 2,
        /// <summary>
        /// The video.
        /// </summary>
        Video = 3,
        /// <summary>
        /// The favorite.
        /// </summary>
        Favorite = 4,
        /// <summary>
        /// The user group.
        /// </summary>
        UserGroup = 5,
        /// <summary>
        /// The user.
        /// </summary>
        User = 6,
        /// <summary>
        /// The role.
        /// </summary>
        Role = 7,

        AlarmArea = 8,

        AlarmIn = 9,

        AlarmOut = 10,

        /// <summary>
        /// 社会资源（共享进来的非本平台视频）
        /// </summary>
        SOCIAL_RESOURCE = 11
    }
    public enum TreeViewType
    {
        Normal,
        Preview
    }

    public enum UShapeType
    {
        [XmlEnum("0")]
        Up = 0,

        [XmlEnum("1")]
        Down = 1
    }

    /// <summary>
    /// UShaped mode enum.走廊模式
    /// </summary>
    public enum UShapedMode
    {
        /// <summary>
        /// No.否
        /// </summary>
        [XmlEnum("0")]
        No = 0,
        /// <summary>
        /// Yes.是
        /// </summary>
        [XmlEnum("1")]
        Yes = 1
    }

    public enum UseCaseType
    {
        /// <summary>
        /// Only Live has an explicit value, so Replay, Map and Analysize are numbered 1, 2 and 3 by
        /// their position. Reordering them changes their values.
        /// </summary>
        Live = 0,
        Replay,
        Map,
        Analysize
    }

    /// <summary>
    /// 特定上下线类型事件
    /// </summary>
    public enum UserDefinedEnum
    {
        /// <summary>
        /// 系统定义上下线类型事件
        /// </summary>
        [XmlEnum("0")]
        SysDefine = 0,

        /// <summary>
        /// 上下线类型事件
        /// </summary>
        [XmlEnum("1")]
        CustomDefine = 1
    }

    public enum UserFilterEnum
    {
        ALL,
        EMAIL,
        TELPONE
    }

    /// <summary>
    /// The enum defiend the status of the user.
    /// </summary>
    /// <remarks>
    /// When changed, need to check if any referer.
    /// </remarks>
    public enum UserOnLineStatusEnum
    {
        /// <summary>
        /// ALL is 2 rather than a flag, so it cannot be combined with ONLINE or OFFLINE, and it is
        /// only meaningful as a filter value.
        /// </summary>
        OFFLINE = 0,
        ONLINE = 1,
        ALL = 2,
    }

    public enum UserState
    {
        /// <summary>
        /// UserState numbers its states differently from UserOnLineStatusEnum, where OFFLINE is 0
        /// and ONLINE is 1. Do not cast one enum to the other.
        /// </summary>
        UNSIGNIN = 0,
        ONLINE = 1,
        OFFLINE = 2,
        ISFIRSTTIMELOGIN = 3
    }

    [Flags()]
    public enum UserStatusType
    {
        /// <summary>
        /// All is built from Activate, AdminLocked and Locked, and Locked already covers
        /// LoginFailedLocked, so All sets all three bits: 0x0001 | 0x0002 | 0x0004 = 0x0007. A
        /// reference to a member declared further down is allowed in C# because enum constants are
        /// resolved before use.
        /// </summary>
        All = ((Activate | AdminLocked) | Locked),
        /// <summary>
        /// VALUE_ACTIVATE
        /// </summary>
        [XmlEnum("1")]
        Activate = 0x0001,
        /// <summary>
        /// VALUE_ADMIN_FROZEN
        /// </summary>
        [XmlEnum("2")]
        AdminLocked = 0x0002,
        /// <summary>
        /// VALUE_LOCKED
        /// </summary>
        [XmlEnum("3")]
        LoginFailedLocked = 0x0004,

        /// <summary>
        /// Locked is the value of AdminLocked|LoginFailedLocked.
        /// </summary>
        Locked = AdminLocked | LoginFailedLocked
    }

    public enum VideoFormatType
    {
        [XmlEnum("PAL")]
        PAL = 0,

        [XmlEnum("NTSC")]
        NTSC = 1
    }

    /// <summary>
    /// Video intelligent support. 录像检索
    /// </summary>
    public enum VideoIntelligentSupport
    {
        /// <summary>
        /// Support.支持
        /// </summary>
        [XmlEnum("TRUE")]
        Suppoted = 0,
        /// <summary>
        /// Not support(default).不支持
        /// </summary>
        [XmlEnum("FALSE")]
        NotSuppoted = 1,
    }
    public enum VideoNetType
    {
        [XmlEnum("LAN")]
        Lan = 0,

        [XmlEnum("WLAN")]
        Wlan = 1
    }

    /// <summary>
    /// 树节点上监控点的状态
    /// </summary>
    [Flags]
    public enum VideoStatusOnTreeType
    {
        /// <summary>
        /// None is zero, so HasFlag(None) is always true. Test a state with (value &amp; flag) ==
        /// flag instead.
        /// </summary>
        None = 0x00000000,

        /// <summary>
        /// The fix.
        /// </summary>
        FIX = 0x00000002,
        PTZ = 0x00000004,
        DOME = 0x00000008,
        HALFDOME = 0x00000010,
        BULLET = 0x00000020,

        Online = 0x00000040,
        Offline = 0x00000080,
        IsPlaying = 0x00000100,
        IsRecording = 0x00000200,
        IsAlarming = 0x00000400,

        IsTalking = 0x00000800,
        IsBroadcasting = 0x00001000,

        /// <summary>
        /// The combined states are unions of one camera-shape bit with Online or Offline and the
        /// activity bits. For example, DomePlaying is 0x08 | 0x40 | 0x100 = 0x148. Bit 0x01 is not
        /// assigned.
        /// </summary>
        DomeOffline = DOME | Offline,
        DomeOnline = DOME | Online,
        DomePlaying = DOME | Online | IsPlaying,
        DomeRecording = DOME | Online | IsRecording,
        DomePlayingAndRecording = DOME | Online | IsPlaying | IsRecording,

        FixOffline = FIX | Offline,
        FixOnline = FIX | Online,
        FixPlaying = FIX | Online | IsPlaying,
        FixRecording = FIX | Online | IsRecording,
        FixPlayingAndRecording = FIX | Online | IsPlaying | IsRecording,

        PtzOffline = PTZ | Offline,
        PtzOnline = PTZ | Online,
        PtzPlaying = PTZ | Online | IsPlaying,
        PtzRecording = PTZ | Online | IsRecording,
        PtzPlayingAndRecording = PTZ | Online | IsPlaying | IsRecording,


        HalfDomeOffline = HALFDOME | Offline,
        HalfDomeOnline = HALFDOME | Online,
        HalfDomePlaying = HALFDOME | Online | IsPlaying,
        HalfDomeRecording = HALFDOME | Online | IsRecording,
        HalfDomePlayingAndRecording = HALFDOME | Online | IsPlaying | IsRecording,

        BULLETOffline = BULLET | Offline,
        BULLETOnline = BULLET | Online,
        BULLETPlaying = BULLET | Online | IsPlaying,
        BULLETRecording = BULLET | Online | IsRecording,
        BULLETPlayingAndRecording = BULLET | Online | IsPlaying | IsRecording,

    }

    /// <summary>
    /// 添加字符显示类型
    /// </summary>
    [Flags]
    public enum VideoTextShowType
    {
        /// <summary>
        /// None is zero, so no display field is chosen. The other members are single bits and can
        /// be combined, e.g. IP | ID = 0x0003.
        /// </summary>
        None = 0x0000,
        /// <summary>
        /// 摄像机IP地址
        /// </summary>
        IP = 0x0001,
        /// <summary>
        /// 摄像机ID
        /// </summary>
        ID = 0x0002,
        /// <summary>
        /// 键盘值
        /// </summary>
        KeyValue = 0x0004
    }

    public enum VideoType
    {
        /// <summary>
        /// 直播视频。
        /// </summary>
        [XmlEnum("0")]
        Live = 0,

        /// <summary>
        /// 回放视频。
        /// </summary>
        [XmlEnum("1")]
        Record = 1
    }

    public enum VoiceInEnableType
    {
        /// <summary>
        /// ON is 0 but is written as "1", and OFF is 1 but written as "0". Read the XML through the
        /// serializer, not by casting.
        /// </summary>
        [XmlEnum("1")]
        ON = 0,
        [XmlEnum("0")]
        OFF = 1
    }

    public enum WaterAlarmStatus
    {
        /// <summary>
        /// The values are 1, 2 and 4, and the XML text matches each value.
        /// </summary>
        [XmlEnum("1")]
        WaterAlarmNotConfirm = 1,
        [XmlEnum("2")]
        WaterAlarmHasConfirm = 2,
        [XmlEnum("4")]
        WaterAlarmRevoke = 4
    }

    public enum WatermarkEnum
    {
        /// <summary>
        /// The XML text is the reverse of the numeric value: OPEN is 0 but written as "1". An int
        /// cast of the XML text gives the opposite state.
        /// </summary>
        [XmlEnum("1")]
        OPEN = 0,
        [XmlEnum("0")]
        CLOSE = 1
    }

    public enum WhiteBalanceModeEnum
    {
        [XmlEnum("AUTO")]
        AUTO = 0,
        [XmlEnum("MANUAL")]
        MANUAL = 1,
    }

    public enum WideDynamicModeEnum
    {
        [XmlEnum("ON")]
        ON = 0,
        [XmlEnum("OFF")]
        OFF = 1
    }

    public enum WinOprateTypeEnum
    {
        None,
        New,
        Modify,
        Delete
    }

    [Flags()]
    public enum WizardCommandType
    {
        None = 0x0000,
        Help = 0x0001,
        Prev = 0x0002,
        Next = 0x0004,
        Skip = 0x0008,
        Cancel = 0x0010,
        Finish = 0x0020,
        /// <summary>
        /// All is 0x0037, which is Help | Prev | Next | Finish | Cancel (0x01 + 0x02 + 0x04 + 0x10
        /// + 0x20). It leaves out Skip (0x0008), so testing All for the Skip bit gives false.
        /// </summary>
        All = 0x0037,
    }

    public enum WndLayoutType
    {
        ReplayLayout,
        LiveLayout,
        TVWallLayout
    }

    /// <summary>
    /// The replay window type. 窗口类型
    /// </summary>
    public enum WndType
    {
        /// <summary>
        /// Normal type. 普通窗口
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Alarm type. 报警窗口
        /// </summary>
        Alarm = 1,
        /// <summary>
        /// Trans type. 透明通道窗口
        /// </summary>
        Trans = 2,
        /// <summary>
        /// Map type. 地图类型
        /// </summary>
        Map = 3,
        /// <summary>
        /// Magnity type. 双击放大小窗口
        /// </summary>
        Magnity = 4,
        /// <summary>
        /// Instant look back. 即时回放播放会话窗口
        /// </summary>
        InstantBackPlay = 5,

        /// <summary>
        /// 表明为即时回放窗口时，又是报警或透明通道窗口
        /// </summary>
        AlarmAndTrans = 6
    }

    /// <summary>
    /// This is a stored 0/1 flag. The XML text equals the value, unlike WatermarkEnum and
    /// VoiceInEnableType.
    /// </summary>
    public enum YesOrNo
    {
        [XmlEnum("0")]
        No = 0,

        [XmlEnum("1")]
        Yes = 1,
    }
}


namespace JALLATIX.CU.Entity.Enums.Alarm
{
    /// <summary>
    /// Alarm status enum.
    /// </summary>
    public enum AlarmStatusEnum
    {
        /// <summary>
        /// Do not confirmed.
        /// </summary>
        UnDo = 0,
        /// <summary>
        /// Confirming.
        /// </summary>
        Confirming = 1,
        /// <summary>
        /// Confirmed.
        /// </summary>
        Confirmed = 2,
    }
    /// <summary>
    /// 警情帮助信息源类型，1：告警区域， 2：告警类型
    /// </summary>
    public enum HelpInfoSourceTypeEnum
    {
        /// <summary>
        /// 告警区域
        /// </summary>
        [XmlEnum("1")]
        ALARM_AREA = 1,

        /// <summary>
        /// 告警类型
        /// </summary>
        [XmlEnum("2")]
        ALARM_TYPE = 2,
    }
}

namespace JALLATIX.CU.Entity.Enums.Capture
{
    /// <summary>
    /// The download state enum.所有任务状态的定义
    /// </summary>
    /// <remarks>
    /// When modify this enum type, you should check the targeting code.
    /// </remarks>
    public enum DownloadState
    {
        /// <summary>
        /// Is default value and stands for waiting.
        /// </summary>
        Waiting = 0,
        /// <summary>
        /// Stands for is downloading.
        /// </summary>
        Downloading = 1,
        /// <summary>
        /// Stands for download has finished.
        /// </summary>
        Finished = 2,
        /// <summary>
        /// Stands for download exception.
        /// </summary>
        Failed = 3,
    }
}

namespace JALLATIX.CU.Entity.Enums.CheckPoint
{
    public enum DirectionTypeEnum
    {
        /// <summary>
        /// All serialises as an empty string, so an unset direction is written as an empty element
        /// or attribute. Each real direction is stored in XML as one less than its enum value, e.g.
        /// EAST_TO_WEST = 1 is written as "0".
        /// </summary>
        [XmlEnum("")]
        All = 0,
        /// <summary>
        /// 东-西。
        /// </summary>
        [XmlEnumAttribute("0")]
        EAST_TO_WEST = 1,

        /// <summary>
        /// 西-东。
        /// </summary>
        [XmlEnumAttribute("1")]
        WEST_TO_EAST = 2,

        /// <summary>
        /// 南-北。
        /// </summary>
        [XmlEnumAttribute("2")]
        SORTH_TO_NORTH = 3,

        /// <summary>
        /// 北-南。
        /// </summary>
        [XmlEnumAttribute("3")]
        NORTH_TO_SORTH = 4,

        /// <summary>
        /// 东南-西北。
        /// </summary>
        [XmlEnumAttribute("4")]
        EASTSOUTH_WESTNORTH = 5,

        /// <summary>
        /// 西北-东南。
        /// </summary>
        [XmlEnumAttribute("5")]
        WESTNORTH_EASTSOUTH = 6,

        /// <summary>
        /// 东北-西南。
        /// </summary>
        [XmlEnumAttribute("6")]
        EASTNORTH_WESTSOUTH = 7,

        /// <summary>
        /// 西南-东北。
        /// </summary>
        [XmlEnumAttribute("7")]
        WESTSOUTH_EASTNORTH = 8,
    }

    public enum IllegalTypeEnum
    {
        /// <summary>
        /// An empty string stands for All. Each violation's XML text is one less than its enum
        /// value, e.g. SpeedDrive = 1 is written as "0".
        /// </summary>
        [XmlEnum("")]
        All = 0,
        /// <summary>
        /// 车辆超速。
        /// </summary>
        [XmlEnumAttribute("0")]
        SpeedDrive = 1,

        /// <summary>
        /// 车辆逆行。
        /// </summary>
        [XmlEnumAttribute("1")]
        ErrorLane = 2,

        /// <summary>
        /// 车辆压车道线。
        /// </summary>
        [XmlEnumAttribute("2")]
        SeizeSpecialLane = 3,
    }

    public enum PicAttrEnum
    {
        /// <summary>
        /// Unlike the other checkpoint filters, All is written here as "0" rather than empty text,
        /// so PicAttrEnum's XML text always equals its enum value.
        /// </summary>
        [XmlEnum("0")]
        All = 0,
        /// <summary>
        /// 车辆图片。
        /// </summary>
        [XmlEnumAttribute("1")]
        VehicleImg = 1,

        /// <summary>
        /// 车辆的远景图。
        /// </summary>
        [XmlEnumAttribute("2")]
        BackupImg = 2,
    }

    public enum PlateColorEnum
    {
        /// <summary>
        /// An empty string stands for All. OTHERS is written as "-1", and the colours are written
        /// one below their enum value, e.g. WHITE = 2 is written as "0".
        /// </summary>
        [XmlEnum("")]
        All = 0,
        /// <summary>
        /// 全部。
        /// </summary>
        [XmlEnumAttribute("-1")]
        OTHERS = 1,
        /// <summary>
        /// 白色。
        /// </summary>
        [XmlEnumAttribute("0")]
        WHITE = 2,

        /// <summary>
        /// 黄色。
        /// </summary>
        [XmlEnumAttribute("1")]
        YELLOW = 3,

        /// <summary>
        /// 蓝色。
        /// </summary>
        [XmlEnumAttribute("2")]
        BLUE = 4,

        /// <summary>
        /// 黑色。
        /// </summary>
        [XmlEnumAttribute("3")]
        BLACK = 5,

        /// <summary>
        /// 绿色。
        /// </summary>
        [XmlEnumAttribute("4")]
        GREEN = 6,

        /// <summary>
        /// 渐变绿牌。
        /// </summary>
        [XmlEnumAttribute("5")]
        GRADIENT_GREEN = 7,

        /// <summary>
        /// 黄绿牌。
        /// </summary>
        [XmlEnumAttribute("6")]
        YELLOW_GREEN =8,
    }

    public enum PlateTypeEnum
    {
        /// <summary>
        /// All is written as an empty string. NONE is -1 in code but "0" in XML. Every other plate
        /// type, from NORMBLUE on, has XML text equal to its number, and "11" is not used.
        /// </summary>
        [XmlEnum("")]
        All = 0,
        /// <summary>
        /// 无。
        /// </summary>
         [XmlEnumAttribute("0")]
        NONE = -1,

        /// <summary>
        /// 蓝牌号牌。
        /// </summary>
        [XmlEnumAttribute("1")]
        NORMBLUE = 1,

        /// <summary>
        /// 黑牌号牌。
        /// </summary>
         [XmlEnumAttribute("2")]
        NORMBLACK = 2,

        /// <summary>
        ///黄牌号牌。
        /// </summary>
         [XmlEnumAttribute("3")]
        NORMYELLOW = 3,

        /// <summary>
        ///2012式民用双层尾板汽车号牌。
        /// </summary>
         [XmlEnumAttribute("4")]
        DBLYELLOW = 4,

        /// <summary>
        ///警用。
        /// </summary>
         [XmlEnumAttribute("5")]
        POLICE = 5,

        /// <summary>
        ///武警。
        /// </summary>
         [XmlEnumAttribute("6")]
        WJ = 6,

        /// <summary>
        ///2012式双层武警车牌。
        /// </summary>
         [XmlEnumAttribute("7")]
        DBLWJ = 7,

        /// <summary>
        ///军用。
        /// </summary>
         [XmlEnumAttribute("8")]
        ARMY = 8,

        /// <summary>
        ///新军车双层对牌。
        /// </summary>
         [XmlEnumAttribute("9")]
        DBLARMY = 9,

        /// <summary>
        /// 使馆号牌。
        /// </summary>
         [XmlEnumAttribute("10")]
        EMBASSY = 10,

        /// <summary>
        ///香港牌。
        /// </summary>
         [XmlEnumAttribute("12")]
        HK = 12,

        /// <summary>
        /// 澳门牌。
        /// </summary>
         [XmlEnumAttribute("13")]
        MACAU = 13,

        /// <summary>
        /// 农用绿牌。
        /// </summary>
         [XmlEnumAttribute("14")]
        AGRICULTURE = 14,

        /// <summary>
        /// 长嵌小汽车蓝底号牌。
        /// </summary>
         [XmlEnumAttribute("15")]
        CHANGNEI = 15,

        /// <summary>
        /// 其他车牌。
        /// </summary>
         [XmlEnumAttribute("16")]
        OTHER = 16,

        /// <summary>
        ///临时牌照。
        /// </summary>
         [XmlEnumAttribute("17")]
        EPL = 17
        
    }

}
