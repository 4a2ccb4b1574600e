/*
 * Defines the Online, Offline and All filter type strings for the camera tree, and the alias name
 * length cap.
 */
namespace JALLATIX.CU.Entity.Constants
{
    public class CameraTreeConstant
    {
        public const string FilterTypeOnline = "Online";
        public const string FilterTypeOffline = "Offline";
        public const string FilterTypeAll = "All";

        public const int MaxCameraAliasNameLength = 64;

    }
}
