/*
 * Enumerations for TV wall playback, on-wall state, display layout, resolution and face
 * operations, spread over three namespaces. Most carry XmlEnum text, so XmlSerializer writes
 * digits; enums without it are written by member name. Where members take implicit values,
 * inserting or reordering members shifts the numbers and can break their agreement with the
 * XmlEnum text.
 */
using JALLATIX.EIVS.Contract;
using System.ComponentModel;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// This enum has a single member, so its value is 0 and it is also the default.
    /// </summary>
    public enum TvWallSubProcessName
    {
        HW_TvWall_SubProcess_Sequence_Plan
    }

    /// <summary>
    /// Explicit values 0 to 10 each match their XmlEnum text, so Stop is 4 both as an int and in
    /// XML.
    /// </summary>
    public enum TvWallActionType
    {
        /// <summary>
        /// Start is 0, so an unassigned action reads as Start.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        Start = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        Running = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        Pause = 2,
        [System.Xml.Serialization.XmlEnum("3")]
        Resume = 3,
        [System.Xml.Serialization.XmlEnum("4")]
        Stop = 4,
        [System.Xml.Serialization.XmlEnum("5")]
        Next = 5,
        [System.Xml.Serialization.XmlEnum("6")]
        Prev = 6,
        [System.Xml.Serialization.XmlEnum("7")]
        StopWall = 7,
        [System.Xml.Serialization.XmlEnum("8")]
        OnWall = 8,
        [System.Xml.Serialization.XmlEnum("9")]
        Status = 9,
        /// <summary>
        /// DecOnWall ends the list at 10. A new member needs its own explicit value and matching
        /// XmlEnum text to keep the two aligned.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("10")]
        DecOnWall = 10
    
    }
    /// <summary>
    /// 0：BrowseOnly 只上墙
    /// 1：BrowseAndTVWall 边浏览边上墙
    /// 2：TVWallOnly 只浏览
    /// </summary>
    public enum TVWallBrowseType
    {
        /// <summary>
        /// 0：BrowseOnly 只上墙
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        BrowseOnly,
        /// <summary>
        /// 1：BrowseAndTVWall 边浏览边上墙
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        BrowseAndTVWall,
        /// <summary>
        /// 2：TVWallOnly 只浏览
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2")]
        TVWallOnly
    }
    /// <summary>
    ///上墙设备类型 0：camera 1：cameraGroup  2：multiCameraGroup
    /// </summary>
    public enum TVWallSceneItemType
    {
        /// <summary>
        ///camera
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        Camera,
        /// <summary>
        ///cameraGroup
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        CameraGroup,
        /// <summary>
        /// MultiCameraGroup takes the implicit value 2, matching its XML text, just as Camera is 0
        /// and CameraGroup is 1.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2")]
        MultiCameraGroup
    }


    /// <summary>
    /// There is no XmlEnum, so XML carries names. PlayLive is 0 and the rest follow as 1, 2 and 3.
    /// </summary>
    public enum TVWallStatus
    {
        PlayLive = 0,
        StopLive,
        OnWall,
        DownWall
    }

    /// <summary>
    /// None is 0, the default, so an unassigned decoder status is None rather than Offline.
    /// </summary>
    public enum TvWallDecoderStatus
    {
        None = 0,
        Online,
        Offline
    }
    /// <summary>
    /// 多摄像机上墙码流类型
    /// </summary>
    public enum TVWallStreamType
    {
        /// <summary>
        /// 0：未指定
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        UnAssign,
        /// <summary>
        /// 1：主码流
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        Main,
        /// <summary>
        /// 2:子码流1
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2")]
        Auxiliary1,
        /// <summary>
        /// 3:子码流2
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3")]
        Auxiliary2
    }
}

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 0 表示BNC 1表示VGA 2 表示HDMI 3表示DVI
    /// </summary>
    public enum PortTypeEnum
    {
        /// <summary>
        /// BNC
        /// </summary>
        BNC,
        /// <summary>
        /// VGA
        /// </summary>
        VGA,
        /// <summary>
        /// HDMI
        /// </summary>
        HDMI,
        /// <summary>
        /// DVI
        /// </summary>
        DVI
    }
}

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 上墙解码单元状态
    /// </summary>
    public enum WndStatusEnum
    {
        /// <summary>
        /// 未上墙
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        DownWall,
        /// <summary>
        /// 已上墙
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        OnWall
    }

    /// <summary>
    /// 通信协议
    /// </summary>
    public enum TVWallProtocol
    {
        /// <summary>
        /// UDP
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        UDP,
        /// <summary>
        /// TCP
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2")]
        TCP
    }
    /// <summary>
    /// 1：主 0：非主
    /// </summary>
    public enum TVWallMulticast
    {
        /// <summary>
        /// 否
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        No,
        /// <summary>
        /// 是
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        Yes
    }
    /// <summary>
    /// Values run 0 to 2, with NoOnWall as the default. There is no XmlEnum, so XML uses names.
    /// </summary>
    public enum OnWallStatus
    {
        /// <summary>
        /// 未上墙
        /// </summary>
        NoOnWall,
        /// <summary>
        /// 上墙中
        /// </summary>
        OnWalling,
        /// <summary>
        /// 已上墙
        /// </summary>
        OnWalled

    }
    /// <summary>
    /// Implicit values 0 and 1 line up with the XML text "0" and "1".
    /// </summary>
    public enum TVWallDirect
    {
        /// <summary>
        /// 否
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        No,
        /// <summary>
        /// 是
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        Yes
    }

    /// <summary>
    /// Disable is 0, so an unassigned value is Disable.
    /// </summary>
    public enum EnableWindowDrag
    {
        /// <summary>
        /// 禁止
        /// </summary>
        Disable,
        /// <summary>
        /// 可拖拽
        /// </summary>
        Enable
    }

    /// <summary>
    /// The default 0 is LocalPlay_WallDown, not None, which is 4. Test for None explicitly rather
    /// than relying on the default.
    /// </summary>
    public enum TVWallPaneStatus
    {
        /// <summary>
        /// pane本地播放且离墙
        /// </summary>
        LocalPlay_WallDown = 0,
        /// <summary>
        /// pane本地播放且在墙上
        /// </summary>
        LocalPlay_WallUp,
        /// <summary>
        /// pane本地停止且在墙上
        /// </summary>
        LocalStop_WallUp,
        /// <summary>
        /// pane本地停止且离墙
        /// </summary>
        LocalStop_WallDown,
        /// <summary>
        /// none状态
        /// </summary>
        None,

        /// <summary>
        /// ReplayMode follows None and takes the value 5.
        /// </summary>
        ReplayMode
    }

    /// <summary>
    /// Each XmlEnum text repeats the member name, so the XML matches the default name form. Int
    /// values run 0 to 4 in declared order.
    /// </summary>
    public enum ScenarioType
    {
        [System.Xml.Serialization.XmlEnum("LiveVideo")]
        LiveVideo,

        [System.Xml.Serialization.XmlEnum("Replay")]
        Replay,

        [System.Xml.Serialization.XmlEnum("Map")]
        Map,

        [System.Xml.Serialization.XmlEnum("TvWall")]
        TvWall,
        [System.Xml.Serialization.XmlEnum("CheckPoint")]
        CheckPoint
    }
}

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    public enum LayeroutEnum
    {
        /// <summary>
        /// For _1 through _25, the value equals the number in the name and the XML text, for
        /// example _16 is 16 and written "16".
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        _1 = 1,
        [System.Xml.Serialization.XmlEnum("4")]
        _4 = 4,
        [System.Xml.Serialization.XmlEnum("8")]
        _8 = 8,
        [System.Xml.Serialization.XmlEnum("9")]
        _9 = 9,
        [System.Xml.Serialization.XmlEnum("16")]
        _16 = 16,
        [System.Xml.Serialization.XmlEnum("25")]
        _25 = 25,
        [System.Xml.Serialization.XmlEnum("32")]
        _32 = 36,
        [System.Xml.Serialization.XmlEnum("36")]
        _36 = 40
    }

    /// <summary>
    /// Each member's value equals its XML text and the number in its name. Values such as 2, 3 or 5
    /// have no member.
    /// </summary>
    public enum WindowModeEnum
    {
        [System.Xml.Serialization.XmlEnum("0")]
        //PIP(仅当PlayModeEnum.PlayQuality才传此值)
        _0 = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        //1画面
        _1 = 1,
        [System.Xml.Serialization.XmlEnum("4")]
        //4画面
        _4 = 4,
        [System.Xml.Serialization.XmlEnum("6")]
        //6画面
        _6 = 6,
        [System.Xml.Serialization.XmlEnum("8")]
        //8画面
        _8 = 8,
        [System.Xml.Serialization.XmlEnum("9")]
        //9画面
        _9 = 9,
        [System.Xml.Serialization.XmlEnum("12")]
        //12画面
        _12 = 12,
        [System.Xml.Serialization.XmlEnum("16")]
        //16画面
        _16 = 16
    }

    /// <summary>
    /// Values from D1 to SXGA_PLUS_1400_1050 are implicit, 0 to 14, and match their XML text only
    /// while declaration order stays the same. The two NOT_AVAILABLE members are fixed at 255 and
    /// 65535.
    /// </summary>
    public enum ResolutionEnum
    {
        /// <summary>
        /// D1 0
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        [Description("D1")]
        D1,
        /// <summary>
        /// Description holds display text apart from the member name, because an identifier can't
        /// start with a digit or contain a colon.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        [Description("720P")]
        _720P,
        [System.Xml.Serialization.XmlEnum("2")]
        [Description("1080P")]
        _1080P,
        [System.Xml.Serialization.XmlEnum("3")]
        [Description("1080I")]
        _1080I,
        [System.Xml.Serialization.XmlEnum("4")]
        [Description("D1-PAL")]
        D1_PAL,
        [System.Xml.Serialization.XmlEnum("5")]
        [Description("D1-NTSC")]
        D1_NTSC,
        [System.Xml.Serialization.XmlEnum("6")]
        [Description("XGA")]
        XGA,
        [System.Xml.Serialization.XmlEnum("7")]
        [Description("SXGA：1280*1024")]
        SXGA_1280_1024,
        [System.Xml.Serialization.XmlEnum("8")]
        [Description("UXGA")]
        UXGA,
        [System.Xml.Serialization.XmlEnum("9")]
        [Description("SVGA:800*600")]
        SVGA_800_600,
        [System.Xml.Serialization.XmlEnum("10")]
        [Description("SXGA2:1280*960")]
        SXGA2_1280_960,
        [System.Xml.Serialization.XmlEnum("11")]
        [Description("WSXGA:1680*1050")]
        WSXGA_1680_1050,
        [System.Xml.Serialization.XmlEnum("12")]
        [Description("WUXGA:1920*1200")]
        WUXGA_1920_1200,
        [System.Xml.Serialization.XmlEnum("13")]
        [Description("WXGA:1360*768")]
        WXGA_1360_768,
        [System.Xml.Serialization.XmlEnum("14")]
        [Description("SXGA_PLUS:1400*1050")]
        SXGA_PLUS_1400_1050,
        /// <summary>
        /// The value is explicit, so members added before it don't move it; it is written to XML as
        /// "255".
        /// </summary>
        [System.Xml.Serialization.XmlEnum("255")]
        [Description("NOT-AVAILABLE")]
        NOT_AVAILABLE = 255,
        [System.Xml.Serialization.XmlEnum("65535")]
        [Description("NOT-AVAILABLE2")]
        NOT_AVAILABLE2 = 65535
    }

    // 帧率参数:
    //  _30:
    //    30
    //
    //  _50:
    //    50
    //
    //  _60:
    //    60
    //
    //  _75:
    //    75
    /// <summary>
    /// 帧率参数
    /// </summary>
    public enum FrameRateEnum
    {
        /// <summary>
        /// 30
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        _30,
        /// <summary>
        /// 50
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        _50,
        /// <summary>
        /// 60
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2")]
        _60,
        /// <summary>
        /// 75
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3")]
        _75
    }

    /// <summary>
    /// Numbering skips 2 and 6: XGA is 0, SXGA is 1 and UXGA is fixed at 3, each matching its XML
    /// text.
    /// </summary>
    public enum HwsdkDecResolutionEnum
    {
        [System.Xml.Serialization.XmlEnum("0")]
        [Description("XGA:1024*768")]
        XGA,
        [System.Xml.Serialization.XmlEnum("1")]
        [Description("SXGA:1280*1024")]
        SXGA,
        [System.Xml.Serialization.XmlEnum("3")]
        [Description("UXGA:1600*1200")]
        UXGA = 3,
        /// <summary>
        /// _720P has no explicit value, so it takes UXGA's 3 plus one, giving 4, and _1080P follows
        /// as 5.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("4")]
        [Description("720P:1280*720")]
        _720P,
        [System.Xml.Serialization.XmlEnum("5")]
        [Description("1080P:1920*1080")]
        _1080P,
        /// <summary>
        /// _4K is fixed at 7, the same as its XML text.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("7")]
        [Description("4K:3840*2160")]
        _4K = 7
    }
}

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// Explicit values 0 to 3 equal the XML text. Add is 0 and is therefore the default.
    /// </summary>
    public enum FaceOpType
    {
        [System.Xml.Serialization.XmlEnum("0")]
        Add = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        Modify = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        Del = 2,

        [System.Xml.Serialization.XmlEnum("3")]
        Reserve = 3
    }
    /// <summary>
    /// RegisterNew is 0, the default, and Failed is 1; the XML text matches.
    /// </summary>
    public enum FaceExistProcessTypeEnum
    {
        [System.Xml.Serialization.XmlEnum("0")]
        RegisterNew = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        Failed = 1
    }
}
