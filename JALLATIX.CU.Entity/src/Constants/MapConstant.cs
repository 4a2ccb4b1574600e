/*
 * Collects map display constants: alarm flash timing, point and video limits, default video size,
 * the point geometry type and keys for feature display settings.
 */
namespace JALLATIX.CU.Entity.Constants
{
    public class MapConstant
    {
        public const int AlarmFlashInterval = 700;
        public const int MaxPointsCountOnMap = 100;
        /// <summary>
        /// The default video size is 308 by 234, a width-to-height ratio near 1.32.
        /// </summary>
        public const double DefaultVideoWidth = 308;
        public const double DefaultVideoHeight = 234;
        public const int MaxMapVideos = 16;
        public const string MaxPointsCountOnMapName = "MaxPointOnMap";
        public const int FeatureTypeMapLink = 20; //返现点是20

        #region 要素类型，数据库存储格式为：Coordinates(POINT (118.80292 32.07422))
        /// <summary>
        /// 点要素
        /// </summary>
        public const string GeometryTypePoint = "POINT";
        #endregion

        #region 要素展示的配置

        /// <summary>
        /// Each feature has a key and a matching Name key; only the camera and alarm-in keys carry
        /// a Map prefix.
        /// </summary>
        public const string ShowMapLink = "ShowMapLink";
        public const string ShowMapLinkName = "ShowMapLinkName";

        public const string ShowCamera = "MapShowCamera";
        public const string ShowCameraName = "MapShowCameraName";

        public const string ShowAlarmIn = "MapShowAlarmIn";
        public const string ShowAlarmInName = "MapShowAlarmInName";
        #endregion
    }
}
