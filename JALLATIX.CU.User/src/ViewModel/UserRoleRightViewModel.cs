/*
 * A view model for editing a role's operation rights and password rule. The constructor builds a
 * tree of operation groups and their operations from flag strings that UserRoleBusiness returns,
 * and it records which operations the logged-in user's own role holds. SetRoleInfo loads an
 * existing role and sets editStatus to Modify; NewRole prepares a blank role or a template role
 * and sets editStatus to New. Check changes on tree items flow into CheckedOpItems through
 * opItem_CheckedChanged. RoleSave then turns CheckedOpItems back into a flag string on Entity,
 * adds or modifies the role, and refreshes the stored history user info.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.User.UserUI;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using ICSharpCode.Core;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;


namespace JALLATIX.CU.User.ViewModel
{
    /// <summary>
    /// Holds the edited role in Entity and mirrors its fields through bindable properties. Changed
    /// gates the save command and is reset whenever a role is loaded, cleared or saved.
    /// </summary>
    public class UserRoleRightViewModel : IVSViewModelBase
    {
        /// <summary>
        /// 角色业务
        /// </summary>
        private readonly UserRoleBusiness _roleBusiness = new UserRoleBusiness();

        /// <summary>
        /// 当前登录用户的操作项
        /// </summary>
        private readonly List<RoleOperationCode> currentRoleOpList = new List<RoleOperationCode>();

        /// <summary>
        /// Raw groups from GetAllOp, each carrying an OpList flag string. The bindable tree built
        /// from them lives in opGroupList1, exposed as OpGroupList.
        /// </summary>
        private readonly List<OpGroupEntity> opGroupList;

        /// <summary>
        /// 是否可编辑
        /// </summary>
        private bool canEdit;

        /// <summary>
        /// 是否已改变
        /// </summary>
        private bool changed;

        /// <summary>
        /// 编辑状态
        /// </summary>
        private EditStatusType editStatus;

        /// <summary>
        /// 是否允许修改角色名称
        /// </summary>
        private bool nameEnable;

        /// <summary>
        /// Backing store for OpGroupList; it is filled once in the constructor and is only
        /// re-checked or re-enabled afterwards, never rebuilt.
        /// </summary>
        private ObservableCollection<OpGroupTreeItemViewModel> opGroupList1;
        private List<OpTreeItemViewModel> checkedOpItems;
        private ICommand roleSetRuleCommand;
        private ICommand roleSaveCommand;
        private ICommand roleCancelCommand;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UserRoleRightViewModel()
        {
            try
            {
                // Fetched first so its OpInfo flags can fill currentRoleOpList at the end of the
                // constructor.
                var roleEntity = this._roleBusiness.GetRoleInfoByUserID(SingletonObj.LoginInfo.UserId, SingletonObj.LoginDomainCode);
                this.Entity = new RoleEntity();
                // IsEnable "0" makes IsUsePwdRule read false until a role is loaded or created.
                this.Entity.RoleRuleInfo = new RoleRuleEntity() {IsEnable = "0"};

                this.RoleSetRuleCommand = new DelegateCommand(SetRoleRule);
                // CanRoleSave and CanRoleCancel are re-evaluated whenever the Changed or
                // NameEnable setters call InvalidateRequerySuggested.
                this.RoleSaveCommand = new DelegateCommand(this.RoleSave, this.CanRoleSave);
                this.RoleCancelCommand = new DelegateCommand(this.RoleCancel, this.CanRoleCancel);
                this.CheckedOpItems = new List<OpTreeItemViewModel>();

                this.opGroupList = this._roleBusiness.GetAllOp();
                this.OpGroupList = new ObservableCollection<OpGroupTreeItemViewModel>();
                var opList = new List<RoleOperationCode>();

                foreach (var opGroup in this.opGroupList)
                {
                    // opList is reused for every group and must be emptied here, or the previous
                    // group's operations would also be added under this group.
                    opList.Clear();
                    var opGroupEntity = new OpGroupTreeItemViewModel(opGroup);

                    this.OpGroupList.Add(opGroupEntity);

                    // Character j of OpList set to '1' means operation code j+1, so an OpList
                    // starting "0110" yields codes 2 and 3. Only the first 52 characters are read,
                    // so each OpList must be at least that long or the indexing throws.
                    for (var j = 0; j < 52; j++)
                    {
                        if (opGroup.OpList[j] == '1')
                        {
                            var opCode = (RoleOperationCode)(j + 1);

                            opList.Add(opCode);
                        }
                    }

                    foreach (var op in opList)
                    {
                        var opCode = op;
                        var entity = new OpEntity();
                        string opName = Enum.GetName(typeof(RoleOperationCode), opCode);
                        // Codes with no enum name are skipped, so a gap in RoleOperationCode
                        // produces no tree item.
                        if (opName == null || opName.Equals(""))
                        {
                            continue;
                        }
                        else
                        {
                            entity.OpName = opName;
                            entity.OpCode = opCode;
                        }

                        var opItem = new OpTreeItemViewModel(entity) {Parent = opGroupEntity};
                        // Every operation item reports its check changes here, which keeps
                        // CheckedOpItems in step with the tree and sets Changed.
                        opItem.CheckedChanged += this.opItem_CheckedChanged;
                        opGroupEntity.Children.Add(opItem);
                    }
                }

                // The same position-to-code mapping applied to the logged-in user's role;
                // EnableRoleItem later disables every operation not collected here.
                for (var j = 0; j < 52; j++)
                {
                    if (roleEntity.RoleOpInfo.OpInfo[j] == '1')
                    {
                        var opCode = (RoleOperationCode)(j + 1);
                        this.currentRoleOpList.Add(opCode);
                    }
                }
            }
            catch (IVSException ex)
            {
                // An IVSException at any step is shown in a dialog, and construction ends with
                // whatever had been built up to that point.
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        /// <summary>
        /// 获取RoleLeftViewModel
        /// </summary>
        public UserRoleLeftViewModel RoleLeftViewModel
        {
            // Resolved from the view-model tree on every read rather than cached.
            get { return this.GetOnViewModelTree<UserRoleLeftViewModel>(); }
        }

        /// <summary>
        /// 保存状态：是否改变过信息
        /// </summary>
        public bool Changed
        {
            get { return this.changed; }
            set
            {
                this.changed = value;
                // Raises no property change itself; it only makes command bindings requery, so
                // RoleSaveCommand's CanExecute follows the flag.
                JALLATIX.CU.Common.Utils.Utils.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// 用户所属域
        /// </summary>
        private string DomainCode
        {
            // Lookup order is the selected domain node, then the selected role's domain, then the
            // selected user group's domain; when nothing is selected or nothing matches, the
            // result is an empty string.
            get
            {
                var domainCode = string.Empty;
                if (this.RoleLeftViewModel.SelectedItem != null)
                {
                    var domainItem = this.RoleLeftViewModel.SelectedItem as DomainTreeItem;
                    if (domainItem != null)
                    {
                        domainCode = domainItem.Entity.DomainCode;
                    }
                    else if (this.RoleLeftViewModel.SelectedRole != null)
                    {
                        domainCode = this.RoleLeftViewModel.SelectedRole.Entity.Domain.DomainCode;
                    }
                    else
                    {
                        var selectedGroup = this.RoleLeftViewModel.SelectedItem as UserGroupTreeItemViewModel;
                        if (selectedGroup != null)
                        {
                            UserGroupEntity tempSelectedGroup = selectedGroup.Entity;
                            if (tempSelectedGroup != null)
                            {
                                domainCode = tempSelectedGroup.Domain.DomainCode;
                            }

                        }
                    }
                }

                return domainCode;
            }
        }

        /// <summary>
        /// 是否允许修改角色名称
        /// </summary>
        public bool NameEnable
        {
            get { return this.nameEnable; }

            set
            {
                this.nameEnable = value;
                this.NotifyPropertyChanged(() => this.NameEnable);
                JALLATIX.CU.Common.Utils.Utils.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// 是否允许编辑角色信息
        /// </summary>
        public bool CanEdit
        {
            get { return this.Get(() => this.CanEdit); }
            set { this.Set(() => this.CanEdit, value); }
        }

        /// <summary>
        /// 操作组列表
        /// </summary>
        public ObservableCollection<OpGroupTreeItemViewModel> OpGroupList
        {
            get { return this.opGroupList1; }
            set { this.opGroupList1 = value; }
        }

        /// <summary>
        /// 是否启用密码规则
        /// </summary>
        [DependsUpon("Entity")]
        public bool IsUsePwdRule
        {
            get
            {
                // The rule flag is stored as the string "1" or "0"; a null Entity reads as
                // disabled.
                return (this.Entity != null && this.Entity.RoleRuleInfo.IsEnable == "1");
            }

            set
            {
                // Marks Changed as well, so callers that only reset the form must clear Changed
                // afterwards, as ClearData does.
                this.Entity.RoleRuleInfo.IsEnable = value ? "1" : "0";
                NotifyPropertyChanged(() => this.IsUsePwdRule);
                this.Changed = true;
            }
        }

        /// <summary>
        /// 角色名称
        /// </summary>
        [RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER"
            , "1,20")]
        [DependsUpon("Entity")]
        public string RoleName
        {
            get
            {
                // RoleType "0" marks roles saved by RoleSave and shows the name as typed. Any
                // other non-empty type treats the name as a resource key and returns its localized
                // text.
                if (this.Entity.RoleType == "0")
                {
                    return this.Entity.RoleName;
                }
                else if (!string.IsNullOrEmpty(this.Entity.RoleName) && !string.IsNullOrEmpty(this.Entity.RoleType)&&this.Entity.RoleType!="0")
                {
                    return this.Entity.RoleName.FindResource();
                }
                else
                {
                    return this.Entity.RoleName;
                }
            }

            set
            {
                // Writes straight into Entity, so Entity must be non-null; ClearData and NewRole
                // use this setter to blank the name.
                this.Entity.RoleName = value;
                this.Changed = true;
                NotifyPropertyChanged(() => this.RoleName);
            }
        }

        /// <summary>
        /// 角色描述
        /// </summary>
        [DependsUpon("Entity")]
        public string RoleDescribe
        {
            get
            {
                return this.Entity.RoleDesc;
            }

            set
            {
                this.Entity.RoleDesc = value;
                NotifyPropertyChanged(() => this.RoleDescribe);
                this.Changed = true;
            }
        }

        /// <summary>
        /// 角色实体
        /// </summary>
        public RoleEntity Entity
        {
            get { return this.Get(() => this.Entity); }
            private set { this.Set(() => this.Entity, value); }
        }

        /// <summary>
        /// 当前选中的操作项
        /// </summary>
        public List<OpTreeItemViewModel> CheckedOpItems
        {
            get { return this.checkedOpItems; }
            private set { this.checkedOpItems = value; }
        }

        /// <summary>
        /// 设置密码规则命令
        /// </summary>
        public ICommand RoleSetRuleCommand
        {
            get { return this.roleSetRuleCommand; }
            set { this.roleSetRuleCommand = value; }
        }

        /// <summary>
        /// 保存命令
        /// </summary>
        public ICommand RoleSaveCommand
        {
            get { return this.roleSaveCommand; }
            set { this.roleSaveCommand = value; }
        }

        /// <summary>
        /// 取消命令
        /// </summary>
        public ICommand RoleCancelCommand
        {
            get { return this.roleCancelCommand; }
            set { this.roleCancelCommand = value; }
        }

        /// <summary>
        /// 添加选中的左从树操作项
        /// </summary>
        private void AddOpItem()
        {
            // Builds a 128-character flag string: 52 flags, one per operation code, followed by 76
            // zeros. With codes 1 and 3 checked, it begins "101" followed by 125 zeros.
            // SingleOrDefault throws if two checked items share a code, so each code may appear at
            // most once in CheckedOpItems.
            var opStr = string.Empty;
            var opAddStr = string.Empty;

            for (var i = 0; i < 52; i++)
            {
                var op = (RoleOperationCode)(i + 1);

                if (this.CheckedOpItems.SingleOrDefault(p => p.Entity.OpCode == op) != null)
                {
                    opStr += "1";
                }
                else
                {
                    opStr += "0";
                }
            }

            // Pads the 52 operation flags out to 128 characters.
            for (var i = 0; i < 76; i++)
            {
                opAddStr += "0";
            }
            opStr += opAddStr;

            var roleOpInfoEntity = new RoleOpInfoEntity();
            roleOpInfoEntity.OpInfo = opStr;
            // The whole RoleOpInfo object is replaced, so any other data on the previous one is
            // not carried over to the saved entity.
            this.Entity.RoleOpInfo = roleOpInfoEntity;
        }

        private void opItem_CheckedChanged(TreeItemViewModelBase item, bool? isChecked)
        {
            if (isChecked != null)
            {
                if (isChecked.Value==true)
                {
                    // The Contains check prevents duplicate entries, which would otherwise make
                    // SingleOrDefault in AddOpItem throw.
                    if (!this.CheckedOpItems.Contains(item))
                    {
                        this.CheckedOpItems.Add(item as OpTreeItemViewModel);
                    }
                }
                else
                {
                    this.CheckedOpItems.Remove(item as OpTreeItemViewModel);
                }
            }

            // Set even when isChecked is null; that indeterminate state leaves CheckedOpItems
            // unchanged but still counts as an edit.
            this.Changed = true;
        }

        /// <summary>
        /// 角色保存
        /// </summary>
        private void RoleSave()
        {
            try
            {
                // 验证界面信息是否正确
                if (base.IValidateView.GetValidationErrors(false))
                {
                    return;
                }
                if (this.editStatus == EditStatusType.New)
                {
                    // A new role may not take the localized name of any of the four preset roles.
                    if (this.Entity.RoleName.Equals("role_super".FindResource()) || this.Entity.RoleName.Equals("role_manager".FindResource()) ||
                        this.Entity.RoleName.Equals("role_normal".FindResource()) || this.Entity.RoleName.Equals("role_special".FindResource()))
                    {
                        MessageBoxDialog.ShowMessage(string.Format("119105105".FindResource(), "119105105"), "Hint");
                        return;
                    }
                    this.AddOpItem();
                    // With the rule disabled, the domain's default rule replaces the entity's
                    // rule. With it enabled but never set through SetRoleRule (PasswordConsist is
                    // null), the default rule is loaded and then marked enabled.
                    if (!this.IsUsePwdRule)
                    {
                        // 新建用户 禁用密码规则时 需要关联预置的规则
                        this.Entity.RoleRuleInfo = this._roleBusiness.GetDefaultRoleAccountRule(DomainCode);
                    }
                    else
                    {
                        if (this.Entity.RoleRuleInfo.PasswordConsist == null)
                        {
                            this.Entity.RoleRuleInfo = this._roleBusiness.GetDefaultRoleAccountRule(DomainCode);
                            this.Entity.RoleRuleInfo.IsEnable = "1";
                        }
                    }

                    // A role with no domain takes the domain selected in the left tree.
                    if (this.Entity.Domain == null || string.IsNullOrEmpty(this.Entity.Domain.DomainCode))
                    {
                        this.Entity.Domain = RoleLeftViewModel.SelectedDomainEntity;
                    }
                    // Type "0" makes the RoleName getter show the saved name untranslated.
                    this.Entity.RoleType = "0";
                    // The ID returned by AddRole is kept on the entity.
                    this.Entity.RoleID = this._roleBusiness.AddRole(this.Entity);

                    this.Changed = false;
                    this.editStatus = EditStatusType.None;
                    // Reloads the left tree so the new role appears in it.
                    this.RoleLeftViewModel.Refresh();
                }
                else if (this.editStatus == EditStatusType.Modify)
                {
                    this.AddOpItem();
                    this._roleBusiness.ModifyRole(this.Entity);
                    // Yes signs out the users who hold this role; No only notifies them of the
                    // change.
                    if (MessageBoxDialog.AskYesOrNoQuestion("User_PriorityUpdate".FindResource(), "Hint".FindResource()))
                    {
                        this._roleBusiness.SignOutUserByRoleID(this.Entity);
                    }
                    else
                    {
                        this._roleBusiness.NotifyUserByRole(this.Entity);
                    }
                    this.Changed = false;
                    // Stays in Modify so further edits to the same role can be saved again.
                    this.editStatus = EditStatusType.Modify;
                }
                // Runs after either branch, and also alone when editStatus is None. Each cached
                // history entry with role LoginRole.Role gets its UserCheck re-read from the
                // server rule's DomainaccCheckPwd, parsed as a LoginCheck; the list is then
                // written back and saved.
                var workspace = PropertyService.Get<ObservableCollection<HistoryUserInfo>>("HistoryUserInfo", new ObservableCollection<HistoryUserInfo>());
                var q = workspace.Where(p => p.UserRole == LoginRole.Role);
                q.ForEach(h =>
                {
                    RoleEntity result = this._roleBusiness.GetRoleInfoByUserID(h.UserId, SingletonObj.LoginDomainCode);
                    h.UserCheck = (LoginCheck)Enum.Parse(typeof(LoginCheck), result.RoleRuleInfo.DomainaccCheckPwd);
                });
                PropertyService.Set("HistoryUserInfo", workspace);
                PropertyService.Save();
                // Logs the path of the saved properties file.
                LogService.OperateFormatted("Save config info,{0}", System.IO.Path.Combine(PropertyService.ConfigDirectory, "JALLATIX.EIVSProperties.xml"));
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                // After a failed save the form is cleared, and any unsaved input is lost.
                this.ClearData();
            }
        }

        /// <summary>
        /// 用于判断角色保存是否可行
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>判断是否可保存</returns>
        private bool CanRoleSave(object obj)
        {
            // Saving needs a non-empty displayed name and a pending change.
            return !string.IsNullOrEmpty(this.RoleName) && this.Changed;
        }

        /// <summary>
        /// 角色取消
        /// </summary>
        private void RoleCancel()
        {
            // editStatus returns to None, so a later save does nothing until NewRole or
            // SetRoleInfo sets it again.
            this.editStatus = EditStatusType.None;
            this.Changed = false;
            this.ClearData();
        }

        /// <summary>
        /// 用于判断角色退出是否可行
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>判断是否可退出</returns>
        private bool CanRoleCancel(object obj)
        {
            return !string.IsNullOrEmpty(this.RoleName);
        }

        /// <summary>
        /// 设置角色密码规则
        /// </summary>
        private void SetRoleRule()
        {
            // 密码规则
            var window = new WinPasswdRule();
            // Only a window whose DataContext is a PasswordRuleViewModel opens; otherwise nothing
            // happens.
            PasswordRuleViewModel dc = window.DataContext as PasswordRuleViewModel;
            if (dc != null)
            {
                dc.LoadData(this.Entity.RoleRuleInfo, this.DomainCode);
                bool? dialogResult = window.ShowDialog();
                // Only an accepted dialog copies the edited rule back; cancelling or closing
                // leaves the entity's rule as it was.
                if (dialogResult.HasValue && dialogResult.Value)
                {
                    this.Entity.RoleRuleInfo = dc.RoleRuleInfo;
                    this.Changed = true;
                }
            }
        }

        // 当切换角色时加载角色信息
        public bool SetRoleInfo(RoleEntity entity)
        {
            // Returns false when the user refuses to discard pending edits, so the caller can keep
            // the previous selection; otherwise it returns true.
            if (Changed)
            {
                if (!MessageBoxDialog.AskConfirmOrCancelQuestion("User_IsGiveUpModify".FindResource(), "Hint".FindResource()))
                {
                    return false;
                }
            }
            if (entity != null)
            {
                try
                {
                    // The fetched result replaces Entity, and its Domain is overwritten with the
                    // caller's entity's domain.
                    var result = this._roleBusiness.GetRoleInfoByRoleID(entity.RoleID, this.DomainCode);
                    result.Domain = entity.Domain;
                    this.LoadRoleInfo(result);
                    this.editStatus = EditStatusType.Modify;
                    this.NameEnable = false;
                    this.Changed = true;
                    this.CanEdit = true;
                }
                catch (IVSException ex)
                {
                    MessageBoxDialog.ShowIVSException(ex);
                }
            }
            else
            {
                ClearData();
            }
            // Runs on every path, so a freshly loaded or cleared role always starts unchanged,
            // whatever the steps above set Changed to.
            this.Changed = false;
            return true;
        }

        /// <summary>
        /// 加载角色信息，展示到界面
        /// </summary>
        /// <param name="entity">角色实体</param>
        private void LoadRoleInfo(RoleEntity entity)
        {
            this.Entity = entity;
            // Unticks everything first so operations of the previously shown role don't stay
            // checked.
            this.ClearOpCheck();
            // When OpInfo is non-empty, it must hold at least 52 characters, and RoleOpInfo must
            // be non-null for this check.
            if (this.Entity != null && !string.IsNullOrEmpty(this.Entity.RoleOpInfo.OpInfo))
            {
                var opList = new List<RoleOperationCode>();
                for (var i = 0; i < 52; i++)
                {
                    if (this.Entity.RoleOpInfo.OpInfo[i] == '1')
                    {
                        var opCode = (RoleOperationCode)(i + 1);
                        opList.Add(opCode);
                    }
                }

                if (opList.Any())
                {
                    this.OpGroupList.ForEach(p =>
                        {
                            foreach (OpTreeItemViewModel tv in p.Children)
                            {
                                if (opList.Contains(tv.Entity.OpCode))
                                {
                                    tv.IsChecked = true;
                                }
                            }
                        });
                }
            }
            // After ticking, operations that the logged-in user lacks are disabled.
            this.EnableRoleItem();
        }

        // Enable role item
        public void EnableRoleItem()
        {
            // If the logged-in user holds no operations, every enable state is left exactly as it
            // was.
            if (currentRoleOpList.Any())
            {
                this.OpGroupList.ForEach(p =>
                {
                    bool flag = true;
                    foreach (OpTreeItemViewModel tv in p.Children)
                    {
                        if (!currentRoleOpList.Contains(tv.Entity.OpCode))
                        {
                            tv.IsEnable = false;
                            flag = false;
                        }
                        else
                        {
                            tv.IsEnable = true;
                        }
                    }
                    // A group stays enabled only when the current user holds every operation in
                    // it. A group of three where one is missing is disabled, while its other two
                    // items stay enabled.
                    p.IsEnable = flag;
                });
            }
        }

        /// <summary>
        /// 清除右侧信息
        /// </summary>
        public void ClearData()
        {
            // These setters write into the current Entity, which must be non-null at this point.
            this.RoleName = string.Empty;
            this.RoleDescribe = string.Empty;
            this.ClearOpCheck();
            this.IsUsePwdRule = false;
            this.NameEnable = false;
            // Reset after the setters above, since RoleName, RoleDescribe and IsUsePwdRule each
            // set Changed to true.
            this.Changed = false;
            this.CanEdit = false;
        }

        /// <summary>
        /// 清除操作选择
        /// </summary>
        private void ClearOpCheck()
        {
            if (this.opGroupList != null)
            {
                this.OpGroupList.ForEach(p =>
                {
                    // Works on group level; each group is set unchecked.
                    p.IsChecked = false;
                });
            }
        }

        /// <summary>
        /// 新建角色信息
        /// </summary>
        /// <param name="roleEntity">选择的角色实体</param>
        public void NewRole(RoleEntity roleEntity)
        {
            // A null argument starts a blank role with the password rule enabled. Otherwise the
            // given role is fetched as a template, and its type and description are cleared.
            if (roleEntity == null)
            {
                this.ClearData();
                this.CanEdit = true;
                var newEntity = new RoleEntity();
                newEntity.RoleRuleInfo = new RoleRuleEntity() {IsEnable = "1"};
                // Assigned after ClearData, which wrote into the previous Entity.
                this.Entity = newEntity;
            }
            else
            {
                try
                {
                    this.Entity = this._roleBusiness.GetRoleInfoByRoleID(roleEntity.RoleID, DomainCode);
                    // An empty type makes the RoleName getter return the name as stored, without
                    // translation.
                    this.Entity.RoleType = string.Empty;
                    this.Entity.RoleDesc = string.Empty;
                }
                catch (IVSException ex)
                {
                    MessageBoxDialog.ShowIVSException(ex);
                    return;
                }
            }

            // The name is blank on both paths, so CanRoleSave stays false until the user types
            // one.
            this.RoleName = string.Empty;
            // Marks the next RoleSave as an add; this state persists until RoleSave resets it to
            // None.
            this.editStatus = EditStatusType.New;
            this.NameEnable = true;
            this.Changed = false;
        }
    }
}
