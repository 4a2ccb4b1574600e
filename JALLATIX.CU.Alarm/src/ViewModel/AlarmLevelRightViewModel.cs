/*
 * Backs the alarm level list view. UpdateUI loads the levels from AlarmLevelBusiness, joins each
 * one with its alarm types and fills AlarmLevelInfoList. The row checkboxes, the check-all flag
 * and the delete flow all read and write the same IsChecked values on those rows. The new, edit
 * and type-setting actions each open a modal window whose view model is taken from its
 * DataContext, and they reload the list only when that dialog returns true.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using JALLATIX.CU.Common.ViewModel;
using System.Windows.Input;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Alarm.UI;
using JALLATIX.CU.CommonBusiness;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class AlarmLevelRightViewModel : IVSViewModelBase
    {
        /// <summary>
        /// 告警级别业务逻辑
        /// </summary>
        public  AlarmLevelBusiness alarmLevelBusiness = new AlarmLevelBusiness();

        /// <summary>
        /// 编辑命令
        /// </summary>
        private ICommand m_EditCommand;
        /// <summary>
        /// 新增命名
        /// </summary>
        private ICommand m_NewCommand;

        /// <summary>
        /// 删除命令
        /// </summary>
        private ICommand m_DeleteCommand;

        /// <summary>
        /// 全选命令
        /// </summary>
        private ICommand m_ClickCommand;

        /// <summary>
        /// 单选框选中事件
        /// </summary>
        private ICommand m_SingleCheckCommand;
        
        /// <summary>
        /// 单选框取消选中事件(全选框取消选中)
        /// </summary>
        private ICommand m_SingleUnCheckCommand;

        /// <summary>
        /// 告警类型设置窗体
        /// </summary>
        private ICommand m_ShowEditLevelTypeWinCommand;
        /// <summary>
        /// Rows shown in the grid, rebuilt by UpdateUI in descending AlarmSorLevelValue order; the
        /// checkbox handlers, delete and select-all methods all work on this same collection.
        /// </summary>
        public ObservableCollection<AlarmLevelViewModelBase> AlarmLevelInfoList
        {
            get { return Get(() => AlarmLevelInfoList); }
            set { Set(() => AlarmLevelInfoList, value); }
        }

        /// <summary>
        /// Row the edit and type-setting actions act on; the checkbox state (IsChecked) is
        /// separate, and only checked rows are deleted.
        /// </summary>
        public AlarmLevelViewModelBase SelectedRow
        {
            get { return Get(() => SelectedRow); }
            set { Set(() => SelectedRow, value); }
        }

        public bool? IsVisible
        {
            get { return Get(() => IsVisible); }
            set { Set(() => IsVisible, value); }
        }
        /// <summary>
        /// Mirrors the header checkbox: Click pushes it down to every row, SingleCheck and
        /// SingleUnCheck pull it back up from the rows.
        /// </summary>
        public bool IsCheckAll
        {
            get { return Get(() => IsCheckAll); }
            set { Set(() => IsCheckAll, value); }
        }
        public ICommand EditCommand
        {
            get { return m_EditCommand; }
            set { m_EditCommand = value; }
        }

        public ICommand NewCommand
        {
            get { return m_NewCommand; }
            set { m_NewCommand = value; }
        }

        public ICommand DeleteCommand
        {
            get { return m_DeleteCommand; }
            set { m_DeleteCommand = value; }
        }

        public ICommand ClickCommand
        {
            get { return m_ClickCommand; }
            set { m_ClickCommand = value; }
        }

        public ICommand SingleCheckCommand 
        {
            get { return m_SingleCheckCommand; }
            set { m_SingleCheckCommand = value; }
        }

        public ICommand SingleUnCheckCommand
        {
            get { return m_SingleUnCheckCommand; }
            set { m_SingleUnCheckCommand = value; }
        }

        public ICommand ShowEditLevelTypeWinCommand
        {
            get { return m_ShowEditLevelTypeWinCommand; }
            set { m_ShowEditLevelTypeWinCommand = value; }
        }

        

        public AlarmLevelRightViewModel()
        {
            // The collection must exist before UpdateUI runs, because UpdateUI clears it and
            // SetAlarmLevelType adds to it.
            AlarmLevelInfoList = new ObservableCollection<AlarmLevelViewModelBase>();
            IsVisible = true;
            // Edit and delete get can-execute checks; the other commands pass null as the check.
            EditCommand = new DelegateCommand(Edit, CanEdit);
            NewCommand = new DelegateCommand(New, null);
            DeleteCommand = new DelegateCommand(Delete, CanDelete);
            ClickCommand = new DelegateCommand(Click, null);
            SingleCheckCommand = new DelegateCommand(SingleCheck, null);
            SingleUnCheckCommand = new DelegateCommand(SingleUnCheck, null);
            ShowEditLevelTypeWinCommand = new DelegateCommand(ShowEditLevelTypeWin, null);
            // Loading happens last, after all commands are created, so the first rows are built on
            // a fully set-up instance.
            UpdateUI();
        }

        /// <summary>
        /// 弹出告警类型设置窗体
        /// </summary>
        public void ShowEditLevelTypeWin()
        {
            // A null SelectedRow returns early because the level Id is read from it below.
            if (SelectedRow == null)
            {
                return;
            }

            WinAlarmLevelTypeSetting win = new WinAlarmLevelTypeSetting();
            AlarmLevelTypeSettingViewModel viewModel = win.DataContext as AlarmLevelTypeSettingViewModel;
            string msg = string.Empty;
            if (viewModel == null)
            {
                return;
            }

            // RefleshUI writes its status into msg through the ref parameter; the dialog opens
            // only when that status is "0", otherwise the status is passed as the result code of
            // the exception shown to the user.
            viewModel.RefleshUI(SelectedRow.AlarmLevel.Id, SaveAlarmTyepModeEnum.DirectSave, ref msg);
            if (msg == "0")
            {
                if (win.ShowDialog() == true)
                {
                    UpdateUI();
                }
            }
            else
            {
                MessageBoxDialog.ShowIVSException(new IVSException(msg, ""),null, null);
            }
        }
        /// <summary>
        /// 全选命令对应的fuhnc
        /// </summary>
        private void Click()
        {
            // Copies the current header value to every row; on an empty list nothing changes.
            foreach (AlarmLevelViewModelBase p in AlarmLevelInfoList)
            {
                p.IsChecked = IsCheckAll;
            }
        }

        /// <summary>
        /// 勾选框勾选事件
        /// </summary>
        private void SingleCheck()
        {
            // Turns the header on once every row is checked. On an empty list 0 equals 0, so
            // IsCheckAll becomes true.
            IEnumerable<AlarmLevelViewModelBase> checkedList = AlarmLevelInfoList.Where(p => p.IsChecked == true);
            if (checkedList.Count()  == AlarmLevelInfoList.Count())
            {
                IsCheckAll = true;
            }
        }

        /// <summary>
        /// 取消勾选框勾选事件
        /// </summary>
        private void SingleUnCheck()
        {
            // Any unchecked row turns the header off; the method never sets it to true.
            IEnumerable<AlarmLevelViewModelBase> unCheckedList = AlarmLevelInfoList.Where(p => p.IsChecked == false);
            if (unCheckedList.Any())
                IsCheckAll = false;
        }

        /// <summary>
        /// 编辑告警级别命令
        /// </summary>
        private void Edit()
        {
            WinAlarmLevelAddEdit win = new WinAlarmLevelAddEdit();
            AlarmLevelAddEditViewModel viewModel = win.DataContext as AlarmLevelAddEditViewModel;
            if (viewModel == null)
            {
                return;
            }

            // Assumes SelectedRow is set, which CanEdit enforces for the command. The row's alarm
            // types are handed to the dialog after EditAlarmLevel has run.
            string result = viewModel.EditAlarmLevel(SelectedRow.AlarmLevel.Id);
            viewModel.AlarmTypeList = SelectedRow.AlarmTypeList;
            // "0" opens the dialog, "-1" ends silently, and any other result is shown as an
            // IVSException with that code.
            if (result == "0") //启动编辑成功后，弹出窗体，否则弹出信息提示框。
            {
                if (win.ShowDialog() == true) //新增或编辑操作成功则更新界面
                {
                    UpdateUI();
                }
            }
            else if (result != "-1")
            {
                MessageBoxDialog.ShowIVSException(new IVSException(result, ""),null,null);
            }
        }

        /// <summary>
        /// 编辑框规定的命令的执行条件
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool CanEdit(object o)
        {
            // Editing needs a selected row only; checked rows play no part here.
            return SelectedRow != null;
        }

        /// <summary>
        /// 新增告警级别命令
        /// </summary>
        private void New()
        {
            WinAlarmLevelAddEdit win = new WinAlarmLevelAddEdit();
            AlarmLevelAddEditViewModel viewModel = win.DataContext as AlarmLevelAddEditViewModel;
            if (viewModel == null)
            {
                return;
            }
            // Puts the shared add/edit window into add mode before it is shown.
            viewModel.Add();
            if (win.ShowDialog() == true)  //新增或编辑操作成功则更新界面
            {
                UpdateUI();
            }
        }

        /// <summary>
        /// 告警级别界面刷新
        /// </summary>
        public void UpdateUI()
        {
            try
            {
                // Fetches every level in one call; an IVSException from this call or from the
                // clear below is shown to the user.
                List<AlarmLevelEntity> alarmLevelList = alarmLevelBusiness.GetAlarmLevelList();
               
                // A null result leaves the current rows untouched rather than clearing them.
                if (alarmLevelList != null)
                {
                    AlarmLevelInfoList.Clear();
                    // The list is passed by ref but never reassigned; the method only reads it to
                    // add rows.
                    SetAlarmLevelType(ref alarmLevelList);

                }
            }
            catch (IVSException e)
            {
                MessageBoxDialog.ShowIVSException(e, null, null);
            }
        }

        /// <summary>
        /// 根据告警级别设置告警类型
        /// </summary>
        public void SetAlarmLevelType(ref List<AlarmLevelEntity> alarmLevelList)
        {
            try
            {
                //获取所有已存在与数据库告警类型
                List<AlarmTypeEntity> alarmTypeList = CommonAlarmBusiness.GetAllAlarmTypes(new PageInfo());
                //排序告警级别，以保证左边边栏是按序排放的
                foreach (AlarmLevelEntity alarmLevel in alarmLevelList.OrderByDescending(p => p.AlarmSorLevelValue))
                {
                    // Alarm types are matched by comparing their string AlarmLevelId with the
                    // level's Id as text. For example, a level with Id 3 gets the types whose
                    // AlarmLevelId is "3", and a level with no match gets an empty list.
                    AlarmLevelInfoList.Add(new AlarmLevelViewModelBase(alarmLevel,
                        alarmTypeList.Where(p => p.AlarmLevelId == Convert.ToString(alarmLevel.Id)).ToList()));
                }
                
            }
            catch (IVSException e)
            {
                // Failures here are only logged, not shown, so a failure in GetAllAlarmTypes
                // leaves the list empty after UpdateUI has cleared it.
                LogService.Debug("Alarm Level Manager Loading List of Alarm Type is failed" + e);
            }
        }

        /// <summary>
        /// 判断选中告警级别中是否有告警分级
        /// </summary>
        /// <returns>布尔型</returns>
        public bool IsExistSysAlarmLevel()
        {
            // True when any checked row is system-defined; a single such row blocks the whole
            // delete.
            IEnumerable<AlarmLevelViewModelBase> IsExistingSysAlarmLevel = AlarmLevelInfoList.Where(a =>
                a.AlarmLevel.IsUserDefined == UserDefinedEnum.SysDefine && a.IsChecked);
            return IsExistingSysAlarmLevel.Count() != 0;
        }

        /// <summary>
        /// 删除命令对应的功能函数
        /// </summary>
        public void Delete()
        {
            // Order of checks: nothing checked gives a prompt, then any system level refuses the
            // delete, and only then does the user confirm.
            if (IsExistSelectedAlarmLevel())
            {
                //判断是否存在告警分级
                if (IsExistSysAlarmLevel())
                {
                    MessageBoxDialog.ShowMessage("SysAlarmLevelCannotDel".FindResource(), "Hint", false, null);
                    
                }
                else
                {
                    if (MessageBoxDialog.AskYesOrNoQuestion("ConfigSelectedAlarmLevel".FindResource(), "Hint".FindResource(), null))
                    {
                        // GetSelectedAlarmLevel returns a new list each time, so DeleteViaOcx can
                        // remove rows from AlarmLevelInfoList while this snapshot is enumerated.
                        // For example, with 3 checked rows and 1 failure, the summary reads 2
                        // deleted and 1 failed.
                        int totalCount = GetSelectedAlarmLevel().Count;
                        int successCount = GetSelectedAlarmLevel().Count(DeleteViaOcx);
                        MessageBoxDialog.ShowMessage(string.Format("DeleteSummary".FindResource(), Convert.ToString(successCount), Convert.ToString(totalCount - successCount)), "Hint".FindResource(), false, null);
                    }
                }
            }
            else
            {
                MessageBoxDialog.ShowMessage("PleaseSelectAlarmLevelForDelete".FindResource(), "Hint".FindResource(), false, null);
            }
        }

        /// <summary>
        /// 删除条件对应的label
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool CanDelete(object o)
        {
            return IsExistSelectedAlarmLevel();
        }

        /// <summary>
        /// 通过调用Ocx控制条来删除告警级别
        /// <param name="alarmLevel"></param>
        /// </summary>
        /// <returns>bool类型，true表示成功，false表示失败。</returns>
        private bool DeleteViaOcx(AlarmLevelViewModelBase alarmLevel)
        {
            bool result = false;
            try
            {
                alarmLevelBusiness.DeleteAlarmLevel(alarmLevel.AlarmLevel.Id);
                DeleteViaUI(alarmLevel);
                result = true;
            }
            catch (IVSException e)
            {
                // An IVSException with this particular result code still removes the row and
                // counts as success; any other IVSException leaves the row and counts as a
                // failure.
                if (e.ResultCode == "119120006")
                {
                    DeleteViaUI(alarmLevel);
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 更新告警级别UI
        /// </summary>
        /// <param name="alarmLevel"></param>
        private void DeleteViaUI(AlarmLevelViewModelBase alarmLevel)
        {
            // Removes the row from the displayed collection only, after the business-layer delete
            // succeeded or hit that result code.
            AlarmLevelInfoList.Remove(alarmLevel);
        }

        /// <summary>
        /// 判断是否有选中的告警级别
        /// </summary>
        /// <returns>布尔型</returns>
        public bool IsExistSelectedAlarmLevel()
        {
            // Used both by Delete and by the delete command's can-execute check.
            return (AlarmLevelInfoList.Count(a => a.IsChecked) != 0);
        }

        /// <summary>
        /// 获取选中的告警级别集合
        /// </summary>
        /// <returns></returns>
        public List<AlarmLevelViewModelBase> GetSelectedAlarmLevel()
        {
            // Returns a new list, not a live view, so the caller can change AlarmLevelInfoList
            // while going through it.
            return AlarmLevelInfoList.Where(a => a.IsChecked).ToList();
        }

        /// <summary>
        /// 从告警类型管理主窗口中刷新当前告警级别下的告警类型
        /// </summary>
        /// <param name="alarmTypeList"></param>
        /// <param name="alarmLevelID"></param>
        public void RefleshAlarmType(int alarmLevelID, List<AlarmTypeEntity> alarmTypeList)
        {
            // No matching Id skips the merge, but the list is still reloaded.
            AlarmLevelViewModelBase alarmLevel = AlarmLevelInfoList.FirstOrDefault(p => p.AlarmLevel.Id == alarmLevelID);

            if (alarmLevel != null)
                alarmLevel.AlarmType = AlarmUtil.Instance.
                    MergeAlarmTypeList(new ObservableCollection<AlarmTypeEntity>(alarmTypeList)); 
            // UpdateUI rebuilds every row from the business layer, replacing the row object just
            // updated above.
            UpdateUI();
        }

        /// <summary>
        /// 当前的告警级别全选处理逻辑
        /// </summary>
        public void SelectAll()
        {
            // Sets rows directly and does not touch IsCheckAll.
            foreach (AlarmLevelViewModelBase alarmLevel in AlarmLevelInfoList)
            {
                alarmLevel.IsChecked = true;
            }
        }

        /// <summary>
        /// 当前的告警级别全不选处理逻辑
        /// </summary>
        public void UnSelectAll()
        {
            // Clears every row's IsChecked but leaves IsCheckAll as it was.
            foreach (AlarmLevelViewModelBase alarmLevel in AlarmLevelInfoList)
            {
                alarmLevel.IsChecked = false;
            }
        }
    }
}
