/*
 * Backs a dialog that edits the help text attached to an alarm area. The dialog binds the font
 * lists, the bold and italic flags and EditedHelpInfo, and the caller sets CurSelectedItem before
 * it calls save or delete. Both save and delete pass the selected area's domain code and
 * EditedHelpInfo to AlarmAreaBusiness. An IVSException is shown in a message box and reported to
 * the caller as false. Cancel only sets DialogResult to false.
 */
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums.Alarm;
using JALLATIX.EIVS.CoreService.Exceptions;
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// 报警区域帮助信息编辑视图模型
    /// </summary>
    public class AlarmAreaHelpEditViewModel : IVSViewModelBase
    {
        /// <summary>
        /// Each view model creates its own business instance, and the save and delete paths share
        /// it.
        /// </summary>
        public AlarmAreaBusiness alarmAreaBusiness = new AlarmAreaBusiness();

        public AlarmAreaHelpEditViewModel()
        {
            // Starts with an empty entity, so bindings to EditedHelpInfo have an object before any
            // area's help is loaded.
            EditedHelpInfo = new HelpInfoEntity();

            FontFamilyList = new FontFamilySource();
            FontSizeList = new FontSizeSource();

            IsBold = false;
            IsItalic = false;
            // Only cancel is exposed as a command. Save and delete are public methods that return
            // bool, so the caller decides what to do on success or failure.
            CancelCommand = new DelegateCommand(Cancel);
        }

        /// <summary>
        /// 是否字体加粗
        /// </summary>
        public bool IsBold
        {
            get { return Get(() => IsBold); }
            set { Set(() => IsBold, value); }
        }

        /// <summary>
        /// 是否字体倾斜
        /// </summary>
        public bool IsItalic
        {
            get { return Get(() => IsItalic); }
            set { Set(() => IsItalic, value); }
        }

        /// <summary>
        /// 正在编辑的帮助信息
        /// </summary>
        public HelpInfoEntity EditedHelpInfo
        {
            get { return Get(() => EditedHelpInfo); }
            set { Set(() => EditedHelpInfo, value); }
        }

        /// <summary>
        /// 当前所选报警区域
        /// </summary>
        public AlarmAreaItemViewModel CurSelectedItem
        {
            get { return Get(() => CurSelectedItem); }
            set { Set(() => CurSelectedItem, value); }
        }

        /// <summary>
        /// 字体列表
        /// </summary>
        public FontFamilySource FontFamilyList
        {
            get { return Get(() => FontFamilyList); }
            set { Set(() => FontFamilyList, value); }
        }

        /// <summary>
        /// 当前所选字体类型序号
        /// </summary>
        public int SelectedIndexOfFontFamily
        {
            get { return Get(() => SelectedIndexOfFontFamily); }
            set { Set(() => SelectedIndexOfFontFamily, value); }
        }

        /// <summary>
        /// 字体大小列表
        /// </summary>
        public FontSizeSource FontSizeList
        {
            get { return Get(() => FontSizeList); }
            set { Set(() => FontSizeList, value); }
        }

        /// <summary>
        /// 当前所选字体大小序号
        /// </summary>
        public int SelectedIndexOfFontSize
        {
            get { return Get(() => SelectedIndexOfFontSize); }
            set { Set(() => SelectedIndexOfFontSize, value); }
        }

        /// <summary>
        /// 用于设置对话框返回值
        /// </summary>
        public Nullable<bool> DialogResult
        {
            // Null means the dialog has no result yet. Cancel sets it to false.
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        /// <summary>
        /// 取消命令
        /// </summary>
        public ICommand CancelCommand { get; set; }
        
        /// <summary>
        /// 保存编辑了的报警区域帮助信息
        /// </summary>
        public bool SaveEditedHelpInfoOfAlarmArea()
        {
            try
            {
                // With no selected item or no entity, nothing is sent and the method still returns
                // true.
                if (null != CurSelectedItem && null != CurSelectedItem.Entity)
                {
                    // The selected area's domain code chooses where the help info is stored, and
                    // EditedHelpInfo is sent as it stands.
                    alarmAreaBusiness.SaveEditedHelpInfoOfSpecifiedAlarmArea(CurSelectedItem.Entity.Domain.DomainCode, EditedHelpInfo);
                }
            }
            catch (IVSException ex)
            {
                // Only IVSException is caught here, and any other exception reaches the caller.
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除编辑了的报警区域帮助信息
        /// </summary>
        public bool DeleteEditedHelpInfoOfAlarmArea()
        {
            try
            {
                // The delete path uses the same guard as save, and returns true without deleting
                // when no area entity is selected.
                if (null != CurSelectedItem && null != CurSelectedItem.Entity)
                {
                    alarmAreaBusiness.DeleteEditedHelpInfoOfAlarmArea(CurSelectedItem.Entity.Domain.DomainCode, EditedHelpInfo);
                    // After a successful delete, the entity is replaced by a blank one that keeps
                    // the same SourceId. The dialog then shows empty text for the same area, and a
                    // later save targets the same source.
                    string tempSourceId4 = EditedHelpInfo.SourceId;
                    EditedHelpInfo = new HelpInfoEntity();
                    EditedHelpInfo.SourceId = tempSourceId4;
                    EditedHelpInfo.HelpInfo = string.Empty;
                    // The replacement is always typed as an alarm-area source and named after the
                    // selected area, whatever the deleted entity held.
                    EditedHelpInfo.SourceType = HelpInfoSourceTypeEnum.ALARM_AREA;
                    EditedHelpInfo.SourceName = CurSelectedItem.Entity.AlarmAreaName;
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取消编辑
        /// </summary>
        private void Cancel()
        {
            // Signals a cancelled dialog, and nothing is saved or deleted.
            DialogResult = false;
        }
    }
}
