using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.User;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.User.ViewModel
{
    /// <summary>
    /// Rights of one or more users: priority and window counts, validity, role and the devices they
    /// may use. With several users only the ticked parts are saved, to every one of them.
    /// </summary>
    public class PrivilegeManagerViewModel : IVSViewModelBase
    {
        private readonly UserManageBusiness _userManageBusiness = new UserManageBusiness();
        private readonly UserRoleBusiness _roleBusiness = new UserRoleBusiness();
        private readonly CancelableHook _cancelableHook = new CancelableHook();
        private List<UserTreeItemViewModel> _users = new List<UserTreeItemViewModel>();
        private string _groupID;

        public PrivilegeManagerViewModel()
        {
            ConfirmCommand = new DelegateCommand(Confirm, o => IsEnabled);
            CancelCommand = new DelegateCommand(() => DialogResult = false, o => IsEnabled);
        }

        public UserDeviceOpTreeViewModel CameraTree { get; set; }

        public ICommand ConfirmCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        public bool? DialogResult
        {
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        /// <summary>False while loading or saving; the window cannot be closed then.</summary>
        public bool IsEnabled
        {
            get { return Get(() => IsEnabled); }
            set { Set(() => IsEnabled, value); }
        }

        public bool IsNeedHint { get; set; }

        public bool IsMulti
        {
            get { return Get(() => IsMulti); }
            set { Set(() => IsMulti, value); }
        }

        public bool CheckboxPriority
        {
            get { return Get(() => CheckboxPriority); }
            set { Set(() => CheckboxPriority, value); }
        }

        public bool CheckboxRole
        {
            get { return Get(() => CheckboxRole); }
            set { Set(() => CheckboxRole, value); }
        }

        public bool CheckboxDevPriority
        {
            get { return Get(() => CheckboxDevPriority); }
            set { Set(() => CheckboxDevPriority, value); }
        }

        public int CloudPriority
        {
            get { return Get(() => CloudPriority); }
            set { Set(() => CloudPriority, value); }
        }

        public int MaxDialogNum
        {
            get { return Get(() => MaxDialogNum); }
            set { Set(() => MaxDialogNum, value); }
        }

        public int VideoCurrentNum
        {
            get { return Get(() => VideoCurrentNum); }
            set { Set(() => VideoCurrentNum, value); }
        }

        public bool IsValidTimeEnabled
        {
            get { return Get(() => IsValidTimeEnabled); }
            set { Set(() => IsValidTimeEnabled, value); }
        }

        public DateTime ValidFromTime
        {
            get { return Get(() => ValidFromTime); }
            set { Set(() => ValidFromTime, value); }
        }

        public DateTime ValidToTime
        {
            get { return Get(() => ValidToTime); }
            set { Set(() => ValidToTime, value); }
        }

        public List<RoleEntity> RoleList
        {
            get { return Get(() => RoleList); }
            set { Set(() => RoleList, value); }
        }

        public RoleEntity SelectedRole
        {
            get { return Get(() => SelectedRole); }
            set { Set(() => SelectedRole, value); }
        }

        /// <summary>
        /// Loads the roles of the users' domain and, for one user, his values and devices into the
        /// dialog. Runs off the UI thread.
        /// </summary>
        public void LoadInfo(List<UserTreeItemViewModel> users, string groupID, ObservableCollectionAdv<TreeItemBase> userRootDataSource)
        {
            _users = users ?? new List<UserTreeItemViewModel>();
            _groupID = groupID;
            if (_users.Count == 0)
            {
                IsEnabled = true;
                return;
            }
            try
            {
                IsMulti = _users.Count > 1;
                UserEntity user = _users[0].Entity;
                string domainCode = user.Domain.DomainCode;
                RoleList = _roleBusiness.LoadRoleInfo(domainCode);
                RoleList.Where(p => p.RoleType != "0").ForEach(p => p.RoleName = p.RoleName.FindResource());
                CameraTree.UserDomainCode = domainCode;
                CameraTree.ManagerDevices = _userManageBusiness.GetUserDev(new UserEntity { UserId = SingletonObj.LoginInfo.UserId, Domain = new DomainEntity() }, _cancelableHook);
                CameraTree.IsManagerHasExDomainOp = SingletonObj.LoginUserOperationCode != null && SingletonObj.LoginUserOperationCode.Contains(RoleOperationCode.OR_MANAGER_OUT_DOMAIN);
                List<UserDeviceOpEntity> devices = new List<UserDeviceOpEntity>();
                if (IsMulti)
                {
                    CloudPriority = 9;
                    MaxDialogNum = 1;
                    ValidFromTime = DateTime.Now;
                    ValidToTime = DateTime.Now.AddHours(10);
                }
                else
                {
                    UserEntity detail = _userManageBusiness.ViewDetail(user);
                    CloudPriority = detail.CloudPriority;
                    MaxDialogNum = detail.MultiLoginNum;
                    VideoCurrentNum = detail.MaxVideoNum;
                    IsValidTimeEnabled = detail.ValidDateFlag == YesOrNo.Yes;
                    ValidFromTime = string.IsNullOrEmpty(detail.ValidDateStart) ? DateTime.Now : detail.ValidDateStart.ToDateTime().ToLocalTime();
                    ValidToTime = string.IsNullOrEmpty(detail.ValidDateEnd) ? DateTime.Now.AddHours(10) : detail.ValidDateEnd.ToDateTime().ToLocalTime();
                    SelectedRole = RoleList.FirstOrDefault(p => p.RoleID == detail.RoleID);
                    devices = _userManageBusiness.GetUserDev(user, _cancelableHook);
                    var role = _roleBusiness.GetRoleInfoByRoleID(detail.RoleID, domainCode);
                    CameraTree.HasExDomainOp = role != null && role.RoleOpInfo.OpInfo[(int)RoleOperationCode.OR_MANAGER_OUT_DOMAIN - 1] == '1';
                }
                CameraTree.UserDeviceOpCameras = devices.Where(p => !p.IsGroup).ToList();
                CameraTree.UserDeviceOpCameras.Sort();
                CameraTree.UserDeviceOpGroups = devices.Where(p => p.IsGroup).ToHashSet(p => p.DevGroupCode);
                CameraTree.Tree.Loaded += Tree_Loaded;
                CameraTree.Tree.LoadInfo();
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                IsEnabled = true;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                IsEnabled = true;
            }
        }

        private void Tree_Loaded(object sender, EventArgs e)
        {
            CameraTree.Tree.Loaded -= Tree_Loaded;
            var root = CameraTree.Tree.DataSource.OfType<DomainTreeItem>().FirstOrDefault();
            if (root != null) ProcessDomainItem(root, true, CameraTree);
            System.Windows.Application.Current.Dispatcher.CheckAndInvoke(() =>
            {
                CameraTree.RefreshTreeShowStatus();
                CameraTree.CalcSelectCameras();
                IsEnabled = true;
            });
        }

        /// <summary>Stops the device loading still running.</summary>
        public void CalcelLoad()
        {
            _cancelableHook.IsCanceled = true;
        }

        private void Confirm()
        {
            if (IValidateView.GetValidationErrors(false)) return;
            if (IsValidTimeEnabled && ValidToTime <= ValidFromTime)
            {
                MessageBoxDialog.ShowMessage("ValidFromTimeLessTo".FindResource(), "Hint".FindResource());
                return;
            }
            IsEnabled = false;
            try
            {
                bool setDevices = CheckboxDevPriority || !IsMulti;
                List<UserDeviceOpEntity> devices = setDevices ? CameraTree.GetUserDevices() : null;
                foreach (var item in _users)
                {
                    UserEntity user = _userManageBusiness.ViewDetail(item.Entity);
                    if (CheckboxPriority || !IsMulti)
                    {
                        user.CloudPriority = CloudPriority;
                        user.MultiLoginNum = MaxDialogNum;
                        user.ValidDateFlag = IsValidTimeEnabled ? YesOrNo.Yes : YesOrNo.No;
                        user.ValidDateStart = ValidFromTime.ToDstUtcTime(true).ToString("yyyyMMddHHmmss");
                        user.ValidDateEnd = ValidToTime.ToDstUtcTime(false).ToString("yyyyMMddHHmmss");
                    }
                    if ((CheckboxRole || !IsMulti) && SelectedRole != null)
                    {
                        user.RoleID = SelectedRole.RoleID;
                    }
                    if (!string.IsNullOrEmpty(_groupID)) user.UserGroupId = _groupID;
                    _userManageBusiness.ModifyUser(user);
                    if (setDevices) _userManageBusiness.SetUserDev(user, devices);
                }
                // The window refuses to close while disabled.
                IsEnabled = true;
                DialogResult = true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
            finally
            {
                IsEnabled = true;
            }
        }

        /// <summary>
        /// Ticks under the domain item what the user may use (UserDeviceOpCameras, UserDeviceOpGroups,
        /// "0#domain" for a whole domain); isEnable says whether the items stay editable.
        /// </summary>
        public static void ProcessDomainItem(DomainTreeItem domainItem, bool isEnable, UserDeviceOpTreeViewModel tree)
        {
            var cameras = tree.UserDeviceOpCameras ?? new List<UserDeviceOpEntity>();
            var groups = tree.UserDeviceOpGroups ?? new HashSet<string>();
            ProcessItem(domainItem, groups.Contains(string.Format("0#{0}", domainItem.Entity.DomainCode)), isEnable, cameras, groups);
        }

        private static void ProcessItem(TreeItemBase item, bool isChecked, bool isEnable, List<UserDeviceOpEntity> cameras, HashSet<string> groups)
        {
            var group = item as DeviceGroupItem;
            var camera = item as CameraTreeItemViewModel;
            var domain = item as DomainTreeItem;
            if (domain != null) isChecked = isChecked || groups.Contains(string.Format("0#{0}", domain.Entity.DomainCode));
            if (group != null) isChecked = isChecked || groups.Contains(group.Entity.GroupCode);
            if (camera != null && !isChecked)
            {
                var op = new UserDeviceOpEntity { DevCode = camera.CameraCode, DevGroupCode = camera.Entity.GroupCode };
                isChecked = cameras.BinarySearch(op) >= 0;
            }
            if (isChecked) item.IsChecked = true;
            item.IsEnabled = isEnable;
            foreach (var child in item.Children)
            {
                ProcessItem(child, isChecked, isEnable, cameras, groups);
            }
        }

        /// <summary>Whether domainCode is rootDomainCode or one of its lower domains.</summary>
        public static bool IsRootDomain(string rootDomainCode, string domainCode)
        {
            return SystemUtils.CheckParentRecursion(rootDomainCode, DeviceTreeBusiness.GetDomainEntity(domainCode),
                p => string.IsNullOrEmpty(p.SuperDomain) ? null : DeviceTreeBusiness.GetDomainEntity(p.SuperDomain), (r, d) => d.DomainCode == r);
        }
    }
}
