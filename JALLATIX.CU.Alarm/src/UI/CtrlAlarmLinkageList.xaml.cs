/*
 * Lists the alarm linkages of the selected alarm input and handles the Add, Delete and Edit
 * buttons and the row check boxes. It shares one AlarmLinkageViewModel with its parent
 * CtrlAlarmLinkageRight, which assigns ParentCtrl and AlarmLinkageVM during its own construction.
 * Add and Edit hide this list and open the parent's editor. Edit also fills the view model's
 * Unexpects with the action types the editor must not offer. The check box handlers keep
 * CanDelete, CanEdit, SelectedRow and the header select-all box consistent with the rows'
 * IsChecked values.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using DevExpress.Xpf.Grid;

using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// CtrlAlarmLinkageList.xaml 的交互逻辑
    /// </summary>
    public partial class CtrlAlarmLinkageList : UserControl
    {
        public CtrlAlarmLinkageList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Header select-all check box, captured by cbSelectAll_Loaded; it stays null until that
        /// box has loaded, so every use is null-checked.
        /// </summary>
        private CheckBox cbSA;
        public CheckBox SelectAllCheckBox
        {
            get { return this.cbSA; }
        }

        /// <summary>
        /// Set by CtrlAlarmLinkageRight.Init together with AlarmLinkageVM; both must be set before
        /// any button handler runs.
        /// </summary>
        public CtrlAlarmLinkageRight ParentCtrl { get; set; }

        public AlarmLinkageViewModel AlarmLinkageVM { get; set; }

        /// <summary>
        /// Swaps this list for the parent's editor.
        /// </summary>
        private void ShowEditor()
        {
            this.Visibility = Visibility.Collapsed;
            ParentCtrl.linkageEditor.Visibility = Visibility.Visible;
            // With LeftCtrl disabled, the parent's selection handlers return early, so the alarm
            // input cannot change while the editor is open.
            ParentCtrl.LeftCtrl.IsEnabled = false;
            ParentCtrl.LeftCtrl.cameraList.ViewModel.IsFrozen = true;  
        }

        #region 处理按钮消息

        private void btnAddLinkage_Click(object sender, RoutedEventArgs e)
        {
            LogInfo("Add new linkage", 1, "Start.");
            // The editor opens only if the alarm types load; on failure the step is logged and the
            // list stays visible.
            if (AlarmLinkageVM.GetAlarmTypes())
            {
                LogInfo("Add new linkage", 2, "Get all alarm types OK.");

                AlarmLinkageVM.IsNewAdd = true;
                AlarmLinkageVM.AlarmLinkageTitle = "NewAddAlarmLinkage".FindResource();
                ShowEditor();
                ParentCtrl.linkageEditor.SetAsStep1();
                // A new linkage starts with no actions, whereas Edit passes the stored ActionList.
                ParentCtrl.linkageEditor.linkageCfg.SetData(null);
            }
            else
            {
                LogInfo("Add new linkage", 2, "Get all alarm types Fail.");
            }
            LogInfo("Add new linkage", 3, "Completed.");
            // Set on both the success and the failure path.
            AlarmLinkageVM.IsViewModelModified = true;
        }

        private void btnDelLinkage_Click(object sender, RoutedEventArgs e)
        {
            LogInfo("Delete linkages", 1, "Start.");
            AlarmLinkageVM.DeleteLinkages();
            // Once the last linkage is deleted, the header box is cleared so it does not remain
            // checked over an empty list.
            if (AlarmLinkageVM.LinkageCurtInfoList.Count == 0)
            {
                if (cbSA != null)
                {
                    cbSA.IsChecked = false;
                }
            }
            LogInfo("Delete linkages", 2, "Completed.");
        }

        private void btnEditLinkage_Click(object sender, RoutedEventArgs e)
        {
            LogInfo("Edit linage", 1, "Start.");
            // A null result means the detail could not be read; the editor then stays closed.
            var detailEty = AlarmLinkageVM.GetLinkageDetail();
            if (null != detailEty)
            {
                LogInfo("Edit linage", 2, "Get linkage detail OK.");
                this.ShowEditor();

                AlarmLinkageVM.IsNewAdd = false;
                AlarmLinkageVM.AlarmLinkageTitle = "EditAlarmLinkageTitle".FindResource();
                ParentCtrl.linkageEditor.SetAsEditor();
                ParentCtrl.linkageEditor.linkageCfg.SetData(detailEty.ActionList);
                // Unexpects is rebuilt from empty on each edit, so exclusions from a previous edit
                // do not carry over.
                AlarmLinkageVM.Unexpects.Clear();

                if (AlarmLinkageVM.IsIntelligentAlarmType())
                {
                    if (!AlarmLinkageVM.Unexpects.Contains(ActionTypeEnum.LKG_FRONT_RECORD_VIDEO))
                    {
                        AlarmLinkageVM.Unexpects.Add(ActionTypeEnum.LKG_FRONT_RECORD_VIDEO);
                    }
                }

                // Front-end record-video is excluded for intelligent alarm types, and OMU report
                // is excluded when no input device is selected.
                if (!AlarmLinkageVM.IsSeletedInputDevice())
                {
                    if (!AlarmLinkageVM.Unexpects.Contains(ActionTypeEnum.LKG_OMU_REPORT))
                        AlarmLinkageVM.Unexpects.Add(ActionTypeEnum.LKG_OMU_REPORT);
                }
                          
                // deal with VCN500
                if (SingletonObj.IsPlat_Vcn500)
                {
                    AlarmLinkageVM.Unexpects.Add(ActionTypeEnum.LKG_EMAIL);
                    AlarmLinkageVM.Unexpects.Add(ActionTypeEnum.LKG_SHORT_MSG);
                    AlarmLinkageVM.Unexpects.Add(ActionTypeEnum.LKG_MULTIMEIA_MSG);
                }

                // deal with each linkage provider
                if (AlarmLinkageVM.Unexpects.Count > 0)
                {
                    ParentCtrl.linkageEditor.linkageCfg.SetUnexpects(AlarmLinkageVM.Unexpects);
                }
                else
                {
                    ParentCtrl.linkageEditor.linkageCfg.SetUnexpects(null);
                }
            }
            else
            {
                LogInfo("Edit linage", 2, "Get linkage detail Fail.");
            }
            LogInfo("Edit linage", 3, "Completed.");

            AlarmLinkageVM.IsViewModelModified = true;
        }

        #endregion

        #region 处理窗体消息

        private void cbSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Copies the header box state to every row; a null IsChecked leaves the rows
            // unchanged.
            foreach (AlarmLinkageQueryEntity linkInfo
                        in AlarmLinkageVM.LinkageCurtInfoList)
            {
                CheckBox cbSelectAll = sender as CheckBox;
                if (cbSelectAll != null)
                {
                    bool? _IsChecked = cbSelectAll.IsChecked;
                    if (_IsChecked.HasValue)
                        linkInfo.IsChecked = _IsChecked.Value;
                }
            }

            CheckBox _cb = sender as CheckBox;
            if (_cb != null)
            {
                bool? isChecked = _cb.IsChecked;
                if (isChecked.HasValue)
                    AlarmLinkageVM.CanDelete = isChecked.Value;

                // CanEdit is recomputed only on checking, and is true only with exactly one row;
                // unchecking leaves CanEdit as it was.
                if (isChecked == true)
                    AlarmLinkageVM.CanEdit = AlarmLinkageVM.LinkageCurtInfoList.Count == 1;
            }

            // Selects the first row, or null when the list is empty.
            AlarmLinkageVM.SelectedRow = AlarmLinkageVM.LinkageCurtInfoList.FirstOrDefault();
        }

        private void LogInfo(string action, int step, string desc)
        {
            // For example, ("Delete linkages", 2, "Completed.") logs " Delete linkages. 2 --
            // Completed.".
            string info = string.Format(" {0}. {1} -- {2}", action, step.ToString(), desc);
            LogService.Debug(info);
        }

        private void cbSelectSingle_Click(object sender, RoutedEventArgs e)
        {
            bool _cbSelectAllStatus = true;

            // The focused row is taken to be the row whose box was clicked. Its state is read from
            // sender, and the loop skips it.
            AlarmLinkageQueryEntity focusedRow =
                    dgAlarmLinkList.View.FocusedRow as AlarmLinkageQueryEntity;

            int _selectedNum = 0;
            CheckBox _curCB = sender as CheckBox;
            if (_curCB != null)
            {
                bool? _isChecked = _curCB.IsChecked;
                if (_isChecked.HasValue)
                    AlarmLinkageVM.CanDelete = _isChecked.Value;

                if (_isChecked == true) _selectedNum++;
            }

            // Every other row widens CanDelete if it is checked, counts toward _selectedNum, and
            // keeps the select-all state true only if it is checked too.
            foreach (AlarmLinkageQueryEntity linkInfo
                        in AlarmLinkageVM.LinkageCurtInfoList)
            {
                if (focusedRow == linkInfo)
                {
                    AlarmLinkageVM.SelectedRow = linkInfo;
                }
                else
                {
                    AlarmLinkageVM.CanDelete = AlarmLinkageVM.CanDelete || linkInfo.IsChecked;
                    _cbSelectAllStatus = _cbSelectAllStatus && linkInfo.IsChecked;
                    if (linkInfo.IsChecked) _selectedNum++;
                }
            }

            if (this.cbSA != null)
            {
                CheckBox _curSA = sender as CheckBox;
                // For example, with three rows where the two others are checked and sender becomes
                // checked, the header box turns checked; if either other row is unchecked, it
                // turns unchecked.
                this.cbSA.IsChecked = _curSA != null
                                        && _cbSelectAllStatus
                                        && _curSA.IsChecked == true ? true : false;
            }

            // For example, sender checked plus one other checked row gives 2, which disables Edit.
            AlarmLinkageVM.CanEdit = _selectedNum == 1;
        }

        /// <summary>
        /// Loaded fires when the header box is created, giving this control a reference to it.
        /// </summary>
        private void cbSelectAll_Loaded(object sender, RoutedEventArgs e)
        {
            this.cbSA = sender as CheckBox;
        }
        #endregion
    }
}
