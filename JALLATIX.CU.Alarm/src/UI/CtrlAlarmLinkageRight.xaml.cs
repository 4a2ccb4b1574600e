/*
 * Hosts the linkage list and the linkage editor, binds both to one AlarmLinkageViewModel, and
 * feeds that view model the alarm input currently chosen in one of three left-side sources: the
 * camera tree, the alarm input tree or the alarm area tree. Each source's handler fills the view
 * model's alarm input fields, then reloads the linkages, and the reload result enables Add.
 * Selecting a group, or an alarm area device of another type, clears those fields instead. Each
 * handler also records its event args and the source type, so the GotFocus handlers can replay a
 * source's last selection when the user returns to it. All handlers ignore input while LeftCtrl is
 * disabled, which happens while the editor is open.
 */
using System.Windows.Controls;

using DevExpress.Xpf.Grid;

using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.EIVS.CoreService;

using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// CtrlAlarmLinkageRight.xaml 的交互逻辑
    /// </summary>
    public partial class CtrlAlarmLinkageRight : BaseUserControl
    {
        /// <summary>
        /// Last event args from each source, kept for replay by the matching GotFocus handler.
        /// </summary>
        private FocusedRowChangedEventArgs alarmAreaArg = null;

        private FocusedRowChangedEventArgs alarmInArg = null;

        private SelectionChangeEventArgs<TreeItemBase> cameraArg = null;

        private readonly AlarmLinkageViewModel alarmLinkageVM = new AlarmLinkageViewModel();

        /// <summary>
        /// Source that last filled the view model. The initial CU matches none of the three
        /// sources, so the first focus of any source with saved args replays it.
        /// </summary>
        private AlarmInTypeEnum type = AlarmInTypeEnum.CU;

        public CtrlAlarmLinkageRight()
        {
            InitializeComponent();            
            Init();
        }

        public CtrlAlarmLinkageLeft LeftCtrl { get; set; }

        /// <summary>
        /// The list and the editor share one view model instance, so a selection made here shows in
        /// both. ParentCtrl lets each child reach the other and LeftCtrl.
        /// </summary>
        private void Init()
        {
            this.linkageEditor.ParentCtrl = this;
            this.linkageEditor.DataContext = alarmLinkageVM;
            this.linkageEditor.AlarmLinkageVM = alarmLinkageVM;

            this.linkageList.ParentCtrl = this;
            this.linkageList.DataContext = alarmLinkageVM;
            this.linkageList.AlarmLinkageVM = alarmLinkageVM;
        }

        /// <summary>
        /// Formats the enum's numeric value as at least two digits, padding with a zero; an
        /// underlying value of 3 becomes "03", and values above 99 keep all their digits.
        /// </summary>
        private string EnumToFixLenStr(AlarmInTypeEnum alarmInType)
        {
            return ((int)alarmInType).ToString("D2");
        }

        #region 报警输入只能选择一种类型

        public void CameraSelectChanged(object sender, SelectionChangeEventArgs<TreeItemBase> e)
        {
            // While the editor is open, the selection is neither applied nor saved for replay.
            if (LeftCtrl.IsEnabled == false)
                return;

            cameraArg = e;
            type = AlarmInTypeEnum.SHOT_DEVICE;
            // The list is about to reload, so the header select-all box is reset.
            if (linkageList.SelectAllCheckBox != null)
            {
                linkageList.SelectAllCheckBox.IsChecked = false;
            }

            // Only a camera node carries an alarm input; any other node is treated as a group and
            // clears the view model.
            CameraTreeItemViewModel cameraVm = e.NewItem as CameraTreeItemViewModel;
            if (null != cameraVm)
            {
                LogService.Debug(" You select a camera on device tree.");
                alarmLinkageVM.AlarmInName = cameraVm.DisplayText;
                alarmLinkageVM.AlarmInCode = cameraVm.CameraCode;
                alarmLinkageVM.AlarmInType = EnumToFixLenStr(AlarmInTypeEnum.SHOT_DEVICE);
                alarmLinkageVM.DevModelType = cameraVm.Entity.DevModelType;
                alarmLinkageVM.DevProtocolType = cameraVm.Entity.DevProtocolType;

                // Reloads the linkage list for the new alarm input; the returned flag then decides
                // whether Add is enabled.
                bool isLinked = alarmLinkageVM.GetAllLinkages(); // 1、先刷新页面显示
                alarmLinkageVM.CanAdd = isLinked;                // 2、设置按钮状态

                // Records the selected input's code as the front-end record-video view model's own
                // camera.
                alarmLinkageVM.FrontRecordVideoVM.SelfCameraCode = alarmLinkageVM.AlarmInCode;

                LogService.Debug(" Camera select process completed.");
            }
            else
            {
                LogService.Debug(" You select a group on device tree.");
                ClearAlarmLinkageVM();
            }
        }

        /// <summary>
        /// Handles rows of the alarm input tree, where a row is either an on/off alarm device or an
        /// NVR IO item.
        /// </summary>
        public void TreeView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (LeftCtrl.IsEnabled == false)
                return;

            // The source type is recorded as ALARM_INPUT_DEVICE for both kinds of row, even when
            // the alarm input type sent is OUT_ALARM_SUB_DEVICE.
            alarmInArg = e;
            type = AlarmInTypeEnum.ALARM_INPUT_DEVICE;
            if (linkageList.SelectAllCheckBox != null)
            {
                linkageList.SelectAllCheckBox.IsChecked = false;
            }

            // Second verify that if the select device is an alarm device
            var rowVM = e.NewRow as AlarmDevItemViewModel;
            if (null != rowVM)
            {
                LogService.Debug(" You select an OnOff input device on AlarmIn tree.");
                alarmLinkageVM.AlarmInName = rowVM.DisplayText;
                alarmLinkageVM.AlarmInCode = rowVM.Entity.DeviceCode;
                // External devices are sent as OUT_ALARM_SUB_DEVICE, all others as
                // ALARM_INPUT_DEVICE.
                alarmLinkageVM.AlarmInType = rowVM.Entity.IsExtenal ? EnumToFixLenStr(AlarmInTypeEnum.OUT_ALARM_SUB_DEVICE)
                                                                    : EnumToFixLenStr(AlarmInTypeEnum.ALARM_INPUT_DEVICE);

                // Device model type applies only to cameras, so it is cleared here.
                alarmLinkageVM.DevModelType = null;

                bool isLinked = alarmLinkageVM.GetAllLinkages();
                alarmLinkageVM.CanAdd = isLinked;

                alarmLinkageVM.FrontRecordVideoVM.SelfCameraCode = alarmLinkageVM.AlarmInCode;

                LogService.Debug(" OnOff input device select process completed.");
            }
            else
            {
                // Third verify that if the select device is NvrIo device
                var nvrIoVM = e.NewRow as NvrIoItemViewModel;
                // NVR IO rows are always sent as ALARM_INPUT_DEVICE.
                if (null != nvrIoVM)
                {
                    alarmLinkageVM.AlarmInName = nvrIoVM.DisplayText;
                    alarmLinkageVM.AlarmInCode = nvrIoVM.Entity.DeviceCode;
                    alarmLinkageVM.AlarmInType = EnumToFixLenStr(AlarmInTypeEnum.ALARM_INPUT_DEVICE);
                    alarmLinkageVM.DevModelType = null;

                    bool isLinked = alarmLinkageVM.GetAllLinkages();
                    alarmLinkageVM.CanAdd = isLinked;

                    alarmLinkageVM.FrontRecordVideoVM.SelfCameraCode = alarmLinkageVM.AlarmInCode;
                }
                else
                {
                    LogService.Debug(" You select a group on AlarmIn tree.");
                    ClearAlarmLinkageVM();
                }
            }
        }

        /// <summary>
        /// Resets the alarm input fields, disables Add, Edit and Delete, and empties the linkage
        /// list, so no linkage action can target a stale input.
        /// </summary>
        private void ClearAlarmLinkageVM()
        {
            alarmLinkageVM.AlarmInName = string.Empty;
            alarmLinkageVM.AlarmInCode = "";
            alarmLinkageVM.AlarmInType = "";
            alarmLinkageVM.CanAdd = false;
            alarmLinkageVM.CanEdit = false;
            alarmLinkageVM.CanDelete = false;
            alarmLinkageVM.DevModelType = null;
            alarmLinkageVM.LinkageCurtInfoList.Clear();
            alarmLinkageVM.FrontRecordVideoVM.SelfCameraCode = null;
        }

        #endregion

        /// <summary>
        /// Handles rows of the alarm area tree. A row is either an area itself or a device inside
        /// an area; any other row is a group.
        /// </summary>
        public void alarmAera_FocusRowChanged(object arg1, FocusedRowChangedEventArgs arg2)
        {
            if (LeftCtrl.IsEnabled == false)
                return;

            alarmAreaArg = arg2;
            type = AlarmInTypeEnum.ALARM_AREA;
            if (linkageList.SelectAllCheckBox != null)
            {
                linkageList.SelectAllCheckBox.IsChecked = false;
            }

            // second, we verify that if the selected device was an alarm area device
            var rowVM = arg2.NewRow as AlarmAreaItemViewModel;
            if (null != rowVM)
            {
                LogService.Debug(" You select an alarm area on alarm area tree.");
                alarmLinkageVM.AlarmInName = rowVM.DisplayText;
                // The code joins the area ID and the domain code with "#"; for example, area 5 in
                // domain D1 gives "5#D1".
                alarmLinkageVM.AlarmInCode = rowVM.Entity.AlarmAreaID + "#"
                                                   + rowVM.Entity.Domain.DomainCode;
                alarmLinkageVM.AlarmInType = EnumToFixLenStr(AlarmInTypeEnum.ALARM_AREA);
                alarmLinkageVM.AlarmAreaId = rowVM.Entity.AlarmAreaID;
                alarmLinkageVM.DomainCode = rowVM.Entity.Domain.DomainCode;
                alarmLinkageVM.DevModelType = null;

                bool isLinked = alarmLinkageVM.GetAllLinkages();
                alarmLinkageVM.CanAdd = isLinked;

                alarmLinkageVM.FrontRecordVideoVM.SelfCameraCode = alarmLinkageVM.AlarmInCode;

                LogService.Debug(" alarm area select process completed.");
            }
            else
            {
                // third, we verify that if the selected device was select in alarm area device tree.
                var deviceVM = arg2.NewRow as AlarmAreaDeviceItemViewModel;
                if (null != deviceVM)
                {
                    // These comparisons fail for a null AlarmInType, so the .Value read below only
                    // runs when a value is present.
                    if (AlarmInTypeEnum.SHOT_DEVICE == deviceVM.Entity.AlarmInType ||
                        AlarmInTypeEnum.ALARM_INPUT_DEVICE == deviceVM.Entity.AlarmInType ||
                        (AlarmInTypeEnum.OUT_ALARM_SUB_DEVICE == deviceVM.Entity.AlarmInType))
                    {
                        LogService.Debug(" You select a SHOT_DEVICE or ALARM_INPUT_DEVICE on alarm area tree.");
                        alarmLinkageVM.AlarmInName = deviceVM.DisplayText;
                        alarmLinkageVM.AlarmInCode = deviceVM.Entity.AlarmInCode;
                        alarmLinkageVM.AlarmInType = EnumToFixLenStr(deviceVM.Entity.AlarmInType.Value);
                        alarmLinkageVM.DevModelType = null;

                        // if alarm type is ONLINE_CAMERA, then we select the camera from camera's tree.
                        if (deviceVM.Entity.AlarmInType == AlarmInTypeEnum.SHOT_DEVICE)
                        {
                            // A camera reached through an alarm area carries no model data, so it
                            // is looked up in the camera tree. If the camera is not found,
                            // DevModelType stays null.
                            CameraTreeItemViewModel cameraVM =
                                LeftCtrl.cameraList.ViewModel.GetCameraItem(alarmLinkageVM.AlarmInCode);

                            if (null != cameraVM)
                            {
                                alarmLinkageVM.DevModelType = cameraVM.Entity.DevModelType;
                                alarmLinkageVM.DevProtocolType = cameraVM.Entity.DevProtocolType;
                            }
                        }

                        bool isLinked = alarmLinkageVM.GetAllLinkages();
                        alarmLinkageVM.CanAdd = isLinked;

                        alarmLinkageVM.FrontRecordVideoVM.SelfCameraCode = alarmLinkageVM.AlarmInCode;

                        LogService.Debug(" Device select from alarm area tree process completed.");
                    }
                    else
                    {
                        // (四)否则清空相关信息
                        LogService.Debug(" You select an other type device on alarm area tree.");
                        ClearAlarmLinkageVM();
                    }
                }
                else
                {
                    LogService.Debug(" You select a group on alarm area tree.");
                    ClearAlarmLinkageVM();
                }
            }
        }

        public void alarmAera_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Replays the area tree's last selection only when another source filled the view
            // model last. Refocusing the tree that is already active therefore does not reload the
            // list.
            if (alarmAreaArg != null && type != AlarmInTypeEnum.ALARM_AREA)
            {
                alarmAera_FocusRowChanged(sender, alarmAreaArg);
            }
        }

        public void alarmInList_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same replay rule for the alarm input tree.
            if (alarmInArg != null && type != AlarmInTypeEnum.ALARM_INPUT_DEVICE)
            {
                TreeView_FocusedRowChanged(sender, alarmInArg);
            }
        }

        public void cameraList_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same replay rule for the camera tree.
            if (cameraArg != null && type != AlarmInTypeEnum.SHOT_DEVICE)
            {
                CameraSelectChanged(sender, cameraArg);
            }
        }
    }
}
