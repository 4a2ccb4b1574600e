/*
 * Shows one user's details and the camera tree of devices assigned to that user. The constructor
 * loads the full user record from the given query entity, and the bound properties read and write
 * that record directly. LoadDevData is called separately. It fetches the user's devices and the
 * logged-in user's devices, fills CameraTree, sets its domain and permission flags on the UI
 * thread, and then starts the tree load. When the tree raises Loaded, Tree_Loaded marks the user's
 * items and raises LoadDataComplete. Cancel sets the flag on the hook that both device queries
 * share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.User;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.User.ViewModel
{
    public class UserDetailViewModel : IVSViewModelBase
    {
        public event EventHandler LoadDataComplete;
        #region 页面绑定属性

        public UserEntity UserInfo
        {
            get { return Get(() => UserInfo); }
            set { Set(() => UserInfo, value); }
        }

        public UserEntity QueryEntity
        {
            get { return Get(() => QueryEntity); }
            set { Set(() => QueryEntity, value); }
        }

        /// <summary>
        /// These pass-through properties dereference UserInfo, so they throw if the detail lookup
        /// never set it.
        /// </summary>
        public string RealName
        {
            get { return UserInfo.RealName; }
            set
            {
                UserInfo.RealName = value;
                NotifyPropertyChanged(() => RealName);
            }
        }

        public string Email
        {
            get { return UserInfo.Email; }
            set
            {
                UserInfo.Email = value;
                NotifyPropertyChanged(() => Email);
            }
        }

        public string Tel
        {
            get { return UserInfo.Tel; }
            set
            {
                UserInfo.Tel = value;
                NotifyPropertyChanged(() => Tel);
            }
        }

        /// <summary>
        /// Read-only because the role is not edited here.
        /// </summary>
        public string RoleName
        {
            get { return UserInfo.RoleName; }
        }

        public string UserName
        {
            get { return UserInfo.UserName; }
            set
            {
                UserInfo.UserName = value;
                NotifyPropertyChanged(() => UserName);
            }
        }

        public int CloudPriority
        {
            get { return UserInfo.CloudPriority; }
            set
            {
                UserInfo.CloudPriority = value;
                NotifyPropertyChanged(() => CloudPriority);
            }
        }

        public int MultiLoginNum
        {
            get { return UserInfo.MultiLoginNum; }
            set
            {
                UserInfo.MultiLoginNum = value;
                NotifyPropertyChanged(() => MultiLoginNum);
            }
        }

        public int MaxVideoNum
        {
            get { return UserInfo.MaxVideoNum; }
            set
            {
                UserInfo.MaxVideoNum = value;
                NotifyPropertyChanged(() => MaxVideoNum);
            }
        }

        public string Describe
        {
            get { return UserInfo.Describe; }
            set
            {
                UserInfo.Describe = value;
                NotifyPropertyChanged(() => Describe);
            }
        }

        public string Sex
        {
            // Uses the enum member name as the key for a FindResource lookup, rather than showing
            // the raw enum text.
            get { return UserInfo.Sex.ToString().FindResource(); }
        }

        public RoleEntity RoleInfo
        {
            get { return Get(() => RoleInfo); }
            set { Set(() => RoleInfo, value); }
        }

        public UserDeviceOpTreeViewModel CameraTree
        {
            get { return Get(() => CameraTree); }
            set { Set(() => CameraTree, value); }
        }
        #endregion

        private readonly UserManageBusiness _userManageBusiness = new UserManageBusiness();
        private UserRoleBusiness _roleBusiness = new UserRoleBusiness();
        List<UserDeviceOpEntity> _userDevList;
        /// <summary>
        /// Passed to every GetUserDev call so that Cancel can reach any query still running.
        /// </summary>
        private readonly CancelableHook _cancelableHook = new CancelableHook();

        /// <summary>
        /// The detail lookup runs synchronously before the constructor returns.
        /// </summary>
        public UserDetailViewModel(UserEntity userEntity)
        {
            QueryEntity = userEntity;
            LoadData();
        }

        private void LoadData()
        {
            if (QueryEntity != null)
            {
                UserInfo = _userManageBusiness.ViewDetail(QueryEntity);
            }
        }

        #region 加载用户设备数据和树

        /// <summary>
        /// Requires CameraTree to be assigned and QueryEntity.Domain to be non-null beforehand.
        /// Each call subscribes Tree_Loaded again.
        /// </summary>
        public void LoadDevData()
        {
            _userDevList = _userManageBusiness.GetUserDev(QueryEntity, _cancelableHook);
            // Subscribed before LoadInfo is called so that the Loaded event cannot be missed.
            CameraTree.Tree.Loaded += Tree_Loaded;
            // Queries with the logged-in user's id and an empty domain, to get the devices the
            // current manager can assign.
            var adminUser = new UserEntity {UserId = SingletonObj.LoginInfo.UserId, Domain = new DomainEntity()};
            List<UserDeviceOpEntity> managerDevices = _userManageBusiness.GetUserDev(adminUser, _cancelableHook);
            var role = _roleBusiness.GetRoleInfoByRoleID(QueryEntity.RoleID, QueryEntity.Domain.DomainCode);
            CameraTree.UserDeviceOpCameras = _userDevList.Where(p => !p.IsGroup).ToList();
            CameraTree.UserDeviceOpCameras.Sort();
            // Groups are stored as a set of group codes, so duplicate codes collapse into one
            // entry.
            CameraTree.UserDeviceOpGroups = _userDevList.Where(p => p.IsGroup).ToHashSet(p => p.DevGroupCode);
            // These tree properties are assigned through the dispatcher so that they are set on
            // the UI thread.
            System.Windows.Application.Current.Dispatcher.CheckAndInvoke(() =>
            {
                string domainCode = QueryEntity.Domain.DomainCode;
                CameraTree.UserDomainCode = domainCode;
                CameraTree.ManagerDevices = managerDevices;
                CameraTree.IsManagerHasExDomainOp =
                    SingletonObj.LoginUserOperationCode.Contains(RoleOperationCode.OR_MANAGER_OUT_DOMAIN);
                // OpInfo holds one flag character per operation code at position code minus one.
                // For example, code 5 would be checked at index 4 and must be '1'. If no role is
                // found, the flag is false.
                CameraTree.HasExDomainOp = role != null && role.RoleOpInfo.OpInfo[(int)RoleOperationCode.OR_MANAGER_OUT_DOMAIN - 1] == '1';
            });
            CameraTree.Tree.LoadInfo();
        }

        void Tree_Loaded(object sender, EventArgs e)
        {
            // With no cameras and no groups there is nothing to mark. The method returns early,
            // and in that case LoadDataComplete is not raised.
            if ((CameraTree.UserDeviceOpCameras == null || CameraTree.UserDeviceOpCameras.Count == 0) &&
                (CameraTree.UserDeviceOpGroups == null || CameraTree.UserDeviceOpGroups.Count == 0))
            {
                return;
            }
            List<DomainTreeItem> treeItems =
                CameraTree.Tree.DataSource.OfType<DomainTreeItem>().ToList();

            // Treats the first domain item as the root. This throws if the data source contains no
            // DomainTreeItem.
            DomainTreeItem tree = treeItems[0];
            PrivilegeManagerViewModel.ProcessDomainItem(tree, false, CameraTree);
            
            // Refreshes the display status and the selected-camera count only after
            // ProcessDomainItem has marked the items.
            System.Windows.Application.Current.Dispatcher.CheckAndInvoke(() => {
                                CameraTree.RefreshTreeShowStatus();
                                CameraTree.CalcSelectCameras();
            });

            if (LoadDataComplete != null)
            {
                LoadDataComplete(this, new EventArgs());
            }
        }
        #endregion

        /// <summary>
        /// Only sets the flag. Whether a running query actually stops depends on GetUserDev
        /// checking it.
        /// </summary>
        internal void Cancel()
        {
            _cancelableHook.IsCanceled = true;
        }
    }
}
