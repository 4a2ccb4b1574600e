/*
 * Edits alarm linkages in three modes: a two-step add wizard (pick a trigger condition, then
 * configure linkage actions), a read-only detail view, and an edit view. Init links each action
 * type's configuration sub-control into AlarmLinkageControl.TypeInfos, starts the linkage
 * configuration panel and gives the step navigator its titles. The SetAs methods only switch
 * grids, buttons and linkageCfg.IsEditable, while the bottom button handlers move between modes,
 * build the list of excluded action types before step 2, and validate and save through
 * AlarmLinkageViewModel. ParentCtrl and AlarmLinkageVM are used without null checks, so both must
 * be set before any button handler or ShowList runs.
 */
namespace JALLATIX.CU.Alarm.UI
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using JALLATIX.CU.Alarm.ViewModel;
    using JALLATIX.CU.Common.Utils;
    using JALLATIX.CU.Entity.DTO;
    using JALLATIX.CU.Entity.Enums;
    using JALLATIX.CU.Common.UI;
    using JALLATIX.EIVS.CoreService.Extensions;
    
    #endregion

    /// <summary>
    /// Interaction logic for CtrlAlarmLinkageEditor.xaml
    /// </summary>
    public partial class CtrlAlarmLinkageEditor : UserControl
    {
        /// <summary>
        /// 报警联动管理控件
        /// </summary>
        public CtrlAlarmLinkageEditor()
        {
            InitializeComponent();
            // Init must follow InitializeComponent because it reads the named XAML elements
            // (ucLkgRecordVideo, linkageCfg, navigator and others), which InitializeComponent
            // creates.
            Init();
        }

        #region 属性

        /// <summary>
        /// 父控件：CtrlAlarmLinkageRight
        /// </summary>
        public CtrlAlarmLinkageRight ParentCtrl { get; set; }

        /// <summary>
        /// 视图数据模型
        /// </summary>
        public AlarmLinkageViewModel AlarmLinkageVM { get; set; }

        /// <summary>
        /// 初始化设置
        /// </summary>
        private void Init()
        {
            // 不需要内部初始化的控件
            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.NO_USE].ConfigCtrl = null;
            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_USER_INTER].ConfigCtrl = null;

            ucLkgRecordVideo.Flag = false;

            // TypeInfos is indexed by the integer value of ActionTypeEnum, so each assignment here
            // depends on that enum value being a valid index into the table.
            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_RECORD_VIDEO]
                .ConfigCtrl = ucLkgRecordVideo;

            // 停止正在录像
            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_STOP_RECORD_VIDEO]
                .ConfigCtrl = ucLkgStopRecordVideo;

            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_FRONT_RECORD_VIDEO]
                .ConfigCtrl = ucLkgFrontRecordVideo;

            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_CAPTURE]
                .ConfigCtrl = ucLkgCapture;

            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_PRESET]
                .ConfigCtrl = ucLkgPreset;

            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_ON_OFF_OUTPUT]
                .ConfigCtrl = ucLkgOnOffOutput;
            

            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_LIVE_VIDEO]
                .ConfigCtrl = ucLkgLiveVideo;

            AlarmLinkageControl.TypeInfos[(int) ActionTypeEnum.LKG_LIVE_TO_WALL]
                .ConfigCtrl = ucLkgLiveToWall;


            
            // 邮件通知
            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_EMAIL]
                .ConfigCtrl = ucLkgEmail;


            
            
            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_SHORT_MSG]
                .ConfigCtrl = ucLkgShortMsg;

            // 彩信
            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_MULTIMEIA_MSG]
                .ConfigCtrl = ucLkgMultiMediaMsg;
            
        
            // This panel gets the opposite Flag value from ucLkgRecordVideo, which was set to
            // false above before being registered.
            ucLkgBakRecordVideo.Flag = true;

            // 回放报警录像
            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_BAK_RECORD_VIDEO]
                .ConfigCtrl = ucLkgBakRecordVideo;

            // Unlike NO_USE and LKG_USER_INTER, which get null, the OMU report entry gets a new
            // AlarmLinkageConfigBaseCtrl instance instead of a panel declared in XAML.
            AlarmLinkageControl.TypeInfos[(int)ActionTypeEnum.LKG_OMU_REPORT]
                .ConfigCtrl = new AlarmLinkageConfigBaseCtrl();

            // Start is called only after every ConfigCtrl entry above has been assigned, and alarm
            // source type 0 is set as the starting trigger state.
            linkageCfg.Start();
            trigCondition.SetAlarmSourceType(0);
            // The two resource-looked-up titles are steps 1 and 2, in the order that
            // navigator.Previous and navigator.Next move through in SetAsStep1 and SetAsStep2.
            string[] aa = new string[]
                {
                    "SelectTriggerCondition".FindResource(),
                    "ConfigLinkageAction".FindResource()
                };
            // 首页为添加页
            navigator.SetData(aa);
        }

        #endregion

        #region 通用函数


        
        /// <summary>
        /// 设置为详情
        /// </summary>
        public void SetAsDetail()
        {
            // Detail mode is read-only: the step 1 summary and action list are shown but
            // linkageCfg cannot be edited, and only Return and the action edit button remain, the
            // latter switching to SetAsEditor.
            gdNavigator.Visibility = Visibility.Collapsed;
            gdStep1Data.Visibility = Visibility.Visible;
            btnActionEdit.Visibility = Visibility.Visible;

            gdStep1.Visibility = Visibility.Collapsed;
            gdStep2.Visibility = Visibility.Visible;
            linkageCfg.IsEditable = false;

            btnReturn.Visibility = Visibility.Visible;
            btnSave.Visibility = Visibility.Collapsed;
            btnPreview.Visibility = Visibility.Collapsed;
            btnNext.Visibility = Visibility.Collapsed;
            btnCancel.Visibility = Visibility.Collapsed;

        }

        /// <summary>
        /// 设置为编辑
        /// </summary>
        public void SetAsEditor()
        {
            // Edit mode differs from detail mode only in making linkageCfg editable, hiding the
            // action edit button and showing Save and Cancel instead of Return.
            gdNavigator.Visibility = Visibility.Collapsed;
            gdStep1Data.Visibility = Visibility.Visible;
            btnActionEdit.Visibility = Visibility.Collapsed;

            gdStep1.Visibility = Visibility.Collapsed;
            gdStep2.Visibility = Visibility.Visible;
            linkageCfg.IsEditable = true;

            btnReturn.Visibility = Visibility.Collapsed;
            btnSave.Visibility = Visibility.Visible;
            btnPreview.Visibility = Visibility.Collapsed;
            btnNext.Visibility = Visibility.Collapsed;
            btnCancel.Visibility = Visibility.Visible;

        }

        /// <summary>
        /// 设置为第1步
        /// </summary>
        public void SetAsStep1()
        {
            gdNavigator.Visibility = Visibility.Visible;
            gdStep1Data.Visibility = Visibility.Collapsed;
            btnActionEdit.Visibility = Visibility.Collapsed;
            // The step indicator moves back on every call, including when the Preview button
            // returns from step 2.
            this.navigator.Previous();

            gdStep1.Visibility = Visibility.Visible;
            gdStep2.Visibility = Visibility.Collapsed;
            linkageCfg.IsEditable = true;
            // Back on step 1, every action panel is collapsed.
            linkageCfg.CollapsedAllBut(ActionTypeEnum.NO_USE);

            btnReturn.Visibility = Visibility.Collapsed;
            btnSave.Visibility = Visibility.Collapsed;
            btnPreview.Visibility = Visibility.Collapsed;
            btnNext.Visibility = Visibility.Visible;
            btnCancel.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 设置为第2步
        /// </summary>
        public void SetAsStep2()
        {
            gdNavigator.Visibility = Visibility.Visible;
            gdStep1Data.Visibility = Visibility.Collapsed;
            btnActionEdit.Visibility = Visibility.Collapsed;
            // The step indicator advances each time step 2 is entered from the Next button.
            this.navigator.Next();

            gdStep1.Visibility = Visibility.Collapsed;
            gdStep2.Visibility = Visibility.Visible;
            linkageCfg.IsEditable = true;

            btnReturn.Visibility = Visibility.Collapsed;
            btnSave.Visibility = Visibility.Visible;
            btnPreview.Visibility = Visibility.Visible;
            btnNext.Visibility = Visibility.Collapsed;
            btnCancel.Visibility = Visibility.Visible;

        }

        /// <summary>显示列表</summary>
        private void ShowList()
        {
            // Leaving the editor hides it, shows and unfreezes the parent's list and camera tree,
            // and reloads all linkages so that a save just made appears in the list.
            this.Visibility = Visibility.Collapsed;
            ParentCtrl.linkageList.Visibility = Visibility.Visible;
            ParentCtrl.LeftCtrl.IsEnabled = true;
            ParentCtrl.LeftCtrl.cameraList.ViewModel.IsFrozen = false;
            this.AlarmLinkageVM.GetAllLinkages();

            //取消全选
            if (ParentCtrl.linkageList.SelectAllCheckBox != null)
            {
                ParentCtrl.linkageList.SelectAllCheckBox.IsChecked = false;
            }
        }

        #endregion

        #region 事件处理

        private void btnActionEdit_Click(object sender, RoutedEventArgs e)
        {
            SetAsEditor();
        }

        #endregion

        #region 底部按钮

        private void btnReturn_Click(object sender, RoutedEventArgs e)
        {
            // Return only leaves through the discard check; unlike Cancel, it does not clear
            // linkageCfg data or the modified flags afterwards.
            AlarmLinkageControl.ActionGuid = Guid.NewGuid().ToString();

            ReturnCancel();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The configuration is cleared and the list shown only when SaveActions succeeds;
            // IsViewModelModified is reset even when validation fails.
            if (this.SaveActions())
            {
                linkageCfg.SetData(null);
                linkageCfg.NeedSave = false;
                ShowList();
            }
            AlarmLinkageVM.IsViewModelModified = false;
        }

        private void btnPreview_Click(object sender, RoutedEventArgs e)
        {
            SetAsStep1();
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            AlarmLinkageControl.ActionGuid = Guid.NewGuid().ToString();
            SetAsStep2();
            // Each press of Next clears the action data and rebuilds Unexpects from an empty list,
            // so exclusions from an earlier trigger choice do not carry over.
            ParentCtrl.linkageEditor.linkageCfg.SetData(null);
            AlarmLinkageVM.Unexpects.Clear();

            // Unexpects holds action types withheld from step 2. For example, with an intelligent
            // alarm type selected, no input device selected and a platform other than Vcn500, the
            // list becomes [LKG_FRONT_RECORD_VIDEO, LKG_OMU_REPORT].
            if (AlarmLinkageVM.IsSelectedIntelligentAlarmType())
            {
                if (!AlarmLinkageVM.Unexpects.Contains(ActionTypeEnum.LKG_FRONT_RECORD_VIDEO))
                {
                    AlarmLinkageVM.Unexpects.Add(ActionTypeEnum.LKG_FRONT_RECORD_VIDEO);
                }
            }
            if (!AlarmLinkageVM.IsSeletedInputDevice())
            {
                if(!AlarmLinkageVM.Unexpects.Contains(ActionTypeEnum.LKG_OMU_REPORT))
                    AlarmLinkageVM.Unexpects.Add(ActionTypeEnum.LKG_OMU_REPORT);
            }
            // On the Vcn500 platform the email, short message and multimedia message actions are
            // also excluded.
            if (SingletonObj.IsPlat_Vcn500)
            {
                AlarmLinkageVM.Unexpects.Add(ActionTypeEnum.LKG_EMAIL);
                AlarmLinkageVM.Unexpects.Add(ActionTypeEnum.LKG_SHORT_MSG);
                AlarmLinkageVM.Unexpects.Add(ActionTypeEnum.LKG_MULTIMEIA_MSG);
            }
            // An empty list skips the SetUnexpects call entirely.
            if (AlarmLinkageVM.Unexpects.Count > 0)
            {
                ParentCtrl.linkageEditor.linkageCfg.SetUnexpects(AlarmLinkageVM.Unexpects);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            AlarmLinkageControl.ActionGuid = Guid.NewGuid().ToString();
            // If the user declines to discard changes, ReturnCancel returns false and the editor
            // stays open with its data intact; otherwise the data and flags are cleared.
            if (!this.ReturnCancel())
                return;
            linkageCfg.SetData(null);
            linkageCfg.NeedSave = false;
            AlarmLinkageVM.IsViewModelModified = false;
        }

        private bool ReturnCancel()
        {
            // The current unvalidated data from GetData(false) is compared with linkageCfg's
            // state: unchanged data leaves at once, while changed data asks first. A true result
            // means the list is now shown.
            if (!linkageCfg.IsSame(linkageCfg.GetData(false)))
            {
                if (MessageBoxDialog.AskYesOrNoQuestion("MsgCancelMod".FindResource(), "Hint".FindResource()))
                {
                    ShowList();
                    return true;
                }
            }
            else
            {
                ShowList();
                return true;
            }
            return false;
        }

        private bool SaveActions()
        {
            // Checks run in order: field errors, null data, an empty list, the delay-time rule,
            // and then the add or modify call. Any failure returns false before the view model is
            // called.
            if(linkageCfg.GetErrors(false).Count > 0)
            {
                return false;
            }
            // A null result fails without a message, whereas an empty list tells the user to
            // configure an action.
            List<AlarmLinkageActionEntity> actions = linkageCfg.GetData(true);
            if (null == actions)
            {
                return false;
            }
            else if (actions.Count == 0)
            {
                MessageBoxDialog.ShowMessage("PleaseConfigAction".FindResource(), "Hint".FindResource());
                return false;
            }
            else
            {
                //延时时间
                if (null != linkageCfg.DelayTime)
                {
                    // With a delay time set, at least one action must be in the EXECUTE_DELAYED or
                    // EXECUTE_AFTER_CONFIRM branch; if all actions are in other branches, the user
                    // is warned and nothing is saved.
                    bool flag = actions.Any(act => act.ActionBranch == AlarmLinkageBranchEnum.EXECUTE_DELAYED
                        || act.ActionBranch == AlarmLinkageBranchEnum.EXECUTE_AFTER_CONFIRM);
                    if (!flag)
                    {
                        MessageBoxDialog.ShowMessage("PleaseConfigAfterUserInterAction".FindResource(), "Hint".FindResource());
                        return false;
                    }
                }
                // IsNewAdd picks between adding new linkages and modifying the current one, and
                // the view model's result becomes the save result.
                var isSuccessed = AlarmLinkageVM.IsNewAdd ? AlarmLinkageVM.AddLinkages(actions) : AlarmLinkageVM.ModLinkage(actions);
                return isSuccessed;
            }
        }
        #endregion



    }
}
