/*
 * Collects TV wall constants: channel and grid size limits with their defaults, information key
 * strings and vendor descriptor strings.
 */
namespace JALLATIX.CU.Entity.Constants
{
    /// <summary>
    /// The limits allow a 24 by 24 grid, or 576 cells, against 288 channels; the default 8 by 8
    /// grid has 64 cells.
    /// </summary>
    public class TVWallConstant
    {
        /// <summary>
        /// 电视墙硬件对应的最大通道数量
        /// </summary>
        public const int MaxChannelNum = 288;

        /// <summary>
        /// Y轴最大路数
        /// </summary>
        public const ushort MaxCountY = 24;

        /// <summary>
        /// X轴最大路数
        /// </summary>
        public const ushort MaxCountX = 24;

        /// <summary>
        /// X轴默认路数
        /// </summary>
        public const ushort DefaultCountX = 8;

        /// <summary>
        /// Y轴默认路数
        /// </summary>
        public const ushort DefaultCountY = 8;

        public const string MODBUSCLIENTINFO = "Modbus_Cilent_Infomation";

        public const string DOMAININFO = "Domain_Infomation";

        public const string CAMERAINFO = "Camera_Information";

        public const string RedApple = "RedApple";

        //TV墙厂商描述
        public const string Tiandy = "Tiandy";

        /// <summary>
        /// The DaHua string values differ from their constant names.
        /// </summary>
        public const string DaHua = "LocalParmDaHua";

        public const string DaHua_V2 = "DaHua_V2.0";
    }
}
