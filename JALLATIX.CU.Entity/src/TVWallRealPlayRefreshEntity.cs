/*
 * Holds a transaction ID, a window ID and a camera code, with start and refresh flags.
 */
namespace JALLATIX.CU.Entity
{
    public class TvWallRealPlayRefreshEntity
    {
        public int TransID { get; set; }

        public bool IsRefresh { get; set; }

        public bool IsStart { get; set; }

        public int WndId { get; set; }

        public string CameraCode { get; set; }
    }
}
