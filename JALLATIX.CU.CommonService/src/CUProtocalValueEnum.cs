using System.Windows;
using System.ServiceModel;
using JALLATIX.EIVS.CoreService;
using System.ServiceModel.Channels;
using System.Windows.Controls;
namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// 大华keyboard指令
    /// </summary>
    internal enum DaHuaKbMessageEnum
    {
        /// <summary>
        /// 静止
        /// </summary>
        PTZ_STOP = 0,
        /// <summary>
        /// 上
        /// </summary>
        PTZ_UP,
        /// <summary>
        /// 下
        /// </summary>
        PTZ_DOWN,
        /// <summary>
        /// 左
        /// </summary>
        PTZ_LEFT,
        /// <summary>
        /// 右
        /// </summary>
        PTZ_RIGHT,
        /// <summary>
        /// 左上
        /// </summary>
        PTZ_LEFT_UP,
        /// <summary>
        /// 左下
        /// </summary>
        PTZ_LEFT_DOWN, 
        /// <summary>
        /// 右上
        /// </summary>
        PTZ_RIGHT_UP, 
        /// <summary>
        /// 右下
        /// </summary>
        PTZ_RIGHT_DOWN,
        /// <summary>
        /// 焦距增加
        /// </summary>
        ZOOM_IN,
        /// <summary>
        /// 焦距减小
        /// </summary>
        ZOOM_OUT,
        /// <summary>
        /// 调整前焦距
        /// </summary>
        FOCUS_IN,
        /// <summary>
        /// 调整后焦距
        /// </summary>
        FOCUS_OUT,
        /// <summary>
        /// 转到预置点
        /// </summary>
        USE_PRESET,
        /// <summary>
        /// 设置预置点
        /// </summary>
        SET_PRESET,
        /// <summary>
        /// 抓拍
        /// </summary>
        CAPTURE,
        /// <summary>
        /// 录制
        /// </summary>
        RECORD,
        /// <summary>
        /// 显示模式
        /// </summary>
        DISPLAY,
        /// <summary>
        /// 在当前预案的各窗口间切换（切换到上一窗口或下一窗口）
        /// </summary>
        WINSWITCH,
        /// <summary>
        /// These values continue the implicit count from PTZ_STOP = 0, so GET_DEVICE_GROUP_LIST is
        /// 19 and SET_PRESETS is 26. Inserting or reordering a member shifts every value after it.
        /// </summary>
        GET_DEVICE_GROUP_LIST,
        GET_DEVICE_LIST,
        GET_DEVICE_STATUS,
        GET_TVWALL_STATUS,
        GET_REALPLAY_WINDOW_STATUS,
        GET_PLAYBACK_WINDOW_STATUS,
        GET_PRESETS,
        SET_PRESETS
    }
    /// <summary>
    /// These values are set explicitly and numbered separately from the keyboard enum. For example,
    /// PTZ_LEFT_UP is 0xBD0B here but 5 there, so map between the two by name, not by number.
    /// </summary>
    internal enum CUProtocalValueEnum
    {
        PTZ_STOP = 0xBD00,
        PTZ_UP = 0xBD01,
        PTZ_DOWN = 0xBD02,
        PTZ_LEFT = 0xBD03,
        PTZ_RIGHT = 0xBD04,
        PTZ_TELE = 0xBD05,
        PTZ_WIDE = 0xBD06,
        PTZ_APERTURE_CLOSE = 0xBD07,
        PTZ_APERTURE_OPEN = 0xBD08,
        PTZ_FOCUS_NEAR = 0xBD09,
        PTZ_FOCUS_FAR = 0xBD0A,
        PTZ_LEFT_UP = 0xBD0B,
        PTZ_LEFT_DOWN = 0xBD0C,
        PTZ_RIGHT_UP = 0xBD0D,
        PTZ_RIGHT_DOWN = 0xBD0E,
        PTZ_VIDEO_CHANGE = 0xBD0F,
        PTZ_VIDEO_CANCEL = 0xBD10,
        PTZ_MODE_CHANGE = 0xBD11,
        PTZ_OK = 0xBD12,
        PTZ_CANCEL = 0xBD13,
        PTZ_MON_CHANGE = 0xBD14,
        PTZ_CAM_CHANGE = 0xBD15,
        PTZ_SCREEN_CHANGE = 0xBD16,

        /// <summary>
        /// Codes run without gaps from 0xBD00 to 0xBD1F.
        /// </summary>
        PTZ_PRESET = 0xBD17,
        PTZ_PRESET_CRUISE_STOP = 0xBD18,
        PTZ_PRESET_CRUISE_START = 0xBD19,
        PLAY_SEQUENCE_START = 0xBD1A,
        PLAY_SEQUENCE_STOP = 0xBD1B,
        HIDDEN_ALARMPOPUP = 0xBD1C,
        SET_LAYOUT = 0xBD1D,
        //预览序列播放
        PLAY_SEQUENCE_PREVIEW = 0xBD1E,
        //下次序列播放
        PLAY_SEQUENCE_NEXT = 0xBD1F,

    }

    /// <summary>
    /// There are no explicit values, so Oracle is 0 and SQLite is 5. Reordering the members changes
    /// the int behind each one.
    /// </summary>
    public enum DataBaseType
    {
        /// <summary>
        /// Oracle 数据库
        /// </summary>
        Oracle,
        /// <summary>
        /// Sqlserver 数据库
        /// </summary>
        Sqlserver,
        /// <summary>
        /// Access 数据库
        /// </summary>
        Access,
        /// <summary>
        /// Bd2 数据库
        /// </summary>
        Bd2,
        /// <summary>
        /// MySql 数据库
        /// </summary>
        MySql,
        /// <summary>
        /// SQLite 数据库
        /// </summary>
        SQLite

    }
}
