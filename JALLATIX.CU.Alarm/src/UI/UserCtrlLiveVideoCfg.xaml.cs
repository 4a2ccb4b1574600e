namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Live-video linkage action: the cameras whose live video is shown (also used for the video wall).
    /// </summary>
    public partial class UserCtrlLiveVideoCfg : CameraActionCfgCtrl
    {
        public UserCtrlLiveVideoCfg()
        {
            InitializeComponent();
        }
    }
}
