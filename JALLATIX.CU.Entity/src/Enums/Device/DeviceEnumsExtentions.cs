/*
 * Extension methods on CameraType: CanPTZZoomInOut returns true only for BULLET, DOME and PTZ
 * cameras, and false for every other value.
 */
namespace JALLATIX.CU.Entity.Enums.Device
{
    public static class DeviceEnumsExtentions
    {
        /// <summary>
        /// 当前摄像机是否能物理变焦和调整焦距
        /// </summary>
        /// <param name="cameraType"></param>
        /// <returns></returns>
        public static bool CanPTZZoomInOut(this CameraType cameraType)
        {
            return CameraType.BULLET == cameraType ||
                CameraType.DOME == cameraType ||
                CameraType.PTZ == cameraType;
        }
    }
}
