namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 语言类型
    /// </summary>
    public enum LanguageType
    {
        /// <summary>
        /// XML text equals the member name.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "EN_US")]
        EN_US,
        [System.Xml.Serialization.XmlEnum(Name = "ZH_CN")]
        ZH_CN
    }
    /// <summary>
    /// logo类型
    /// </summary>
    public enum LogoType
    {
        /// <summary>
        /// Main and Login are 0 and 1; PlayerBlack and PlayerWhite jump to 6 and 7, and these two
        /// have no XmlEnum, so XML uses their names.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "Main")]
        Main,
        [System.Xml.Serialization.XmlEnum(Name = "Login")]
        Login,
        /// <summary>
        /// Explicit value; values 2 to 5 are unused.
        /// </summary>
        PlayerBlack = 6,
        PlayerWhite = 7
    }
    /// <summary>
    /// 管理个人配置中的各地址的enum
    /// </summary>
    public enum LocalPathId
    {
        /// <summary>
        /// 本地录像存储的默认路径
        /// </summary>
        LocalRecordPath,
        /// <summary>
        /// 下载录像存储的路径
        /// </summary>
        DownloadRecordPath,
        /// <summary>
        ///本地图片捕获默认路径
        /// </summary>
        CapturePath,
        /// <summary>
        /// 下载图片捕获默认路径
        /// </summary>
        DownloadCapturePath,
        /// <summary>
        /// 默认的报警声音的路径
        /// </summary>
        DefaultAlarmVoicePath,
        /// <summary>
        /// 自定义的报警声音文件的信息
        /// </summary>
        // ReSharper disable once InconsistentNaming
        CustomAlarmVoiceInfo,
        /// <summary>
        /// 电视墙报警声音的路径
        /// </summary>
        TVWallAlarmMusicPath
    };
    /// <summary>
    /// 登陆验证
    /// </summary>
    public enum LoginCheck
    {
        /// <summary>
        /// 检查
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "Check")]
        Check = 1,
        /// <summary>
        /// 不检查
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "Uncheck")]
        Uncheck = 0
    }
}
