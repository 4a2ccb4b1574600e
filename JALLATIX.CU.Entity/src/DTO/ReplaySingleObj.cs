/*
 * Holds static values shared by all callers: two fixed offsets for the cursor and the time line,
 * and a settable loaded flag.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    public class ReplaySingleObj
    {
        /// <summary>
        /// 光标X轴偏移量
        /// </summary>
        public static readonly double CursorMarginOffset = 8;

        /// <summary>
        /// 时间轴在光标图片中的起始偏移量
        /// </summary>
        public static readonly double TimeLineRealStartOffset = 30;

        public static bool IsHasLoaded { get; set; }
    }
}
