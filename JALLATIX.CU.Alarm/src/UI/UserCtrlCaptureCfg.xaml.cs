namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Capture linkage action: the cameras that take a snapshot.
    /// </summary>
    public partial class UserCtrlCaptureCfg : CameraActionCfgCtrl
    {
        public UserCtrlCaptureCfg()
        {
            InitializeComponent();
        }
    }
}
