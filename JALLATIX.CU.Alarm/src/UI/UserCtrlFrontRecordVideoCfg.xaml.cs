/*
 * Edits a linkage action that records video on the action's own camera, moving the record duration
 * between the action entity and a view model taken from DataContext. SetDataSelf copies
 * GlobalParam into the view model. The save button writes the view model back as a one-camera
 * device list plus the duration string, then hides the control. Check parses the stored
 * GlobalParam and accepts only 30 to 3600. SetDataSelf must run before saving, because it alone
 * fetches the view model.
 */
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Extensions;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// UserCtrlFrontRecordVideoCfg.xaml 的交互逻辑
    /// 前置录像联动配置
    /// </summary>
    public partial class UserCtrlFrontRecordVideoCfg : AlarmLinkageConfigBaseCtrl
    {
        /// <summary>
        /// Null when DataContext is another type; Check then passes without validating.
        /// </summary>
        private UserCtrlFrontRecordVideoCfgViewModel cfgVM;
        /// <summary>
        /// 构造器
        /// </summary>
        public UserCtrlFrontRecordVideoCfg()
        {
            InitializeComponent();
        }

        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);
            cfgVM = this.DataContext as UserCtrlFrontRecordVideoCfgViewModel;
            int m_RecordVideoTime;
            // A null or non-numeric GlobalParam leaves 0 here, which Check later rejects.
            int.TryParse(action.GlobalParam, out m_RecordVideoTime);
            if (cfgVM != null) cfgVM.RecordVideoTime = m_RecordVideoTime;
        }


        public override AlarmLinkageActionEntity GetDataSelf()
        {
            // The device list and duration reach the entity only after the save button has run
            // SaveData.
            return action;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            // Reuses or creates the list so that, after saving, the action holds exactly one
            // device entry.
            if (action.DevList == null)
            {
                action.DevList = new List<DevCurtInfo>();
            }
            else
            {
                action.DevList.Clear();
            }

            DevCurtInfo cameraCurt = new DevCurtInfo { DevCode = cfgVM.SelfCameraCode, Param = "yu" };
            action.DevList.Add(cameraCurt);
            // 120 is stored as "120", the form SetDataSelf and Check parse back.
            action.GlobalParam = cfgVM.RecordVideoTime.ToString();

            return true;
        }

        /// <summary>
        /// 录制时长有效性检查
        /// </summary>
        /// <param name="st">录制时长</param>
        /// <returns></returns>
        private bool RecordTimeCheck(int st)
        {
            try
            {
                // Inclusive bounds: 30 and 3600 pass, 29 and 3601 fail.
                if (st < 30 || st > 3600)
                {
                    MessageBoxDialog.ShowMessage("LiveVedioRecordTimesArrange".FindResource(), "Hint".FindResource(), false, null);
                    return false;
                }
            }
            catch
            {
                MessageBoxDialog.ShowMessage("LiveVedioRecordTimesArrange".FindResource(), "Hint".FindResource(), false, null);
                return false;
            }
            return true;
        }



        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
          // 验证输入值
            if (GetValidationErrors(false))
            {
                return;
            }
            if (SaveData())
            {
                IsDataSaved = true;               
                this.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                IsDataSaved = false;                
            } 
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = System.Windows.Visibility.Hidden;
        }

        public override bool Check()
        {
            if (null == cfgVM)
            {
                return true;
            }
            int st;
            // Reads the saved string, not the view model, so an unsaved edit is not checked.
            int.TryParse(action.GlobalParam, out st);
            return RecordTimeCheck(st);
        }
    }
}
