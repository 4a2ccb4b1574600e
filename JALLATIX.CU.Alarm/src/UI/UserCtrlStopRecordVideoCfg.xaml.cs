namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Stop-recording linkage action: the cameras that stop recording.
    /// </summary>
    public partial class UserCtrlStopRecordVideoCfg : CameraActionCfgCtrl
    {
        public UserCtrlStopRecordVideoCfg()
        {
            InitializeComponent();
        }
    }
}
