using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.User;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;
namespace JALLATIX.CU.User.ViewModel
{
    public class UserDeviceOpTreeViewModel : CameraTreeSuiteViewModel
    {
        //添加信任用户时，已添加的设备相机/分组
        public List<UserDeviceOpEntity> UserDeviceOpCameras
        {
            get;
            set;
        }
        public bool HasExDomainOp
        {
            get{return Get(() => HasExDomainOp);}
            set { Set(() => HasExDomainOp, value); }
        }
        public string UserDomainCode
        {
            get;
            set;
        }

        public Dictionary<GroupTreeItemBase, int> SelectCameraCountDict { get; set; }
        /// <summary>
        /// 鉴于此树需要支持错误域的分组的显示，故需要进行分组全选默认的判断
        /// </summary>
        /// <param name="treeItemBase"></param>
        protected override void CheckItem(TreeItemBase treeItemBase)
        {
            bool isChecked = treeItemBase.IsChecked == true;
            if (!isChecked)
            {
                bool isExDomain = CheckIsExDomain(treeItemBase);
                bool isDomainItem = treeItemBase is DomainTreeItem;

                TreeItemBase ThisGroupTreeItemBase = treeItemBase.Parent;
                if (isExDomain)
                {
                    isDomainItem = ThisGroupTreeItemBase is DomainTreeItem;
                    while (ThisGroupTreeItemBase != null && !isDomainItem)
                    {
                        ThisGroupTreeItemBase.IsChecked = false;
                        ThisGroupTreeItemBase = ThisGroupTreeItemBase.Parent;
                        isDomainItem = ThisGroupTreeItemBase is DomainTreeItem;
                    }
                }
                else if (!isDomainItem)
                {
                    while (ThisGroupTreeItemBase != null)
                    {
                        ThisGroupTreeItemBase.IsChecked = false;

                        if (ThisGroupTreeItemBase is DomainTreeItem)//取消节点至本域根节点
                            break;

                        ThisGroupTreeItemBase = ThisGroupTreeItemBase.Parent;
                    }
                }
            }
            SetChildrenCheck(treeItemBase, isChecked);
            RefreshTreeShowStatus();
            CalcSelectCameras();
        }
        protected override void CreateTreeViewModel()
        {
            base.CreateTreeViewModel();
            Tree.IsDummyItem = false;
        }
        internal bool CheckIsExDomain(TreeItemBase treeItemBase)
        {

            var camera = treeItemBase as CameraTreeItemViewModel;
            if (camera != null)
            {
                return camera.IsExdomain;
            }
            var group = treeItemBase as DeviceGroupItem;
            if (group != null)
            {
                return group.Entity.IsExDomain;
            }
            return false;
        }
        internal void CalcSelectCameras()
        {
            Tree.DataSource.OfType<GroupTreeItemBase>().ForEach(p => CalcGroupItemSelectCameraTotal(p));
            NotifyPropertyChanged(() => SelectCameraCountDict);
        }
        private int CalcGroupItemSelectCameraTotal(GroupTreeItemBase item)
        {
            int sum = item.Children.OfType<CameraTreeItemViewModel>().Count(p => p.IsChecked == true);
            item.Children.OfType<DeviceGroupItem>().ForEach(group => sum += CalcGroupItemSelectCameraTotal(group));
            item.Children.OfType<DomainTreeItem>().ForEach(domain => CalcGroupItemSelectCameraTotal(domain));
            SelectCameraCountDict[item] = sum;
            return sum;
        }
        public UserDeviceOpTreeViewModel()
        {
            SelectCameraCountDict = new Dictionary<GroupTreeItemBase, int>();
            Tree.ShowEmptyGroups = true;
        }
        HashSet<string> _managerGroups = new HashSet<string>();
        public HashSet<string> UserDeviceOpGroups
        {
            get;
            set;
        }
        internal List<UserDeviceOpEntity> GetUserDevices()
        {
            LogService.InfoFormatted("HasExdomainOp,{0}", HasExDomainOp);
            if (null != ManagerDevices)
            {
                var orderedDevs = ManagerDevices.Where(p => !p.IsGroup).ToList();
                orderedDevs.Sort();
                ManagerDevices.Where(p => p.IsGroup).ForEach(p => _managerGroups.Add(p.DevGroupCode));
            }
            var root = Tree.DataSource.OfType<DomainTreeItem>().ToList()[0];
            var user = GetUserFromDomainItem(root);
            return user;
        }
        private List<UserDeviceOpEntity> GetUserFromDomainItem(DomainTreeItem domain)
        {
            List<UserDeviceOpEntity> result = new List<UserDeviceOpEntity>();
            if (HasExDomainOp)
            {
                if (PrivilegeManagerViewModel.IsRootDomain(UserDomainCode, domain.Entity.DomainCode))
                {
                    return new List<UserDeviceOpEntity>();
                }
            }
            bool hasGroupOp = false;
            if (domain.IsChecked == true)
            {
                string groupCode = string.Format("0#{0}", domain.Entity.DomainCode);
                if (ManagerHasGroupOp(groupCode, domain.Entity.DomainCode, _managerGroups))
                {
                    hasGroupOp = true;
                    result.Add(new UserDeviceOpEntity
                    {
                        DevDomainCode = domain.Entity.DomainCode,
                        DevGroupCode = groupCode,
                        IsTotalGroup = 1
                    });
                }
            }
            foreach (var item in domain.Children)
            {
                var ycamera = item as CameraTreeItemViewModel;
                if (ycamera != null)
                {
                    if (!hasGroupOp)
                    {
                        if (ycamera.IsChecked == true)
                            result.Add(new UserDeviceOpEntity
                            {
                                DevDomainCode = domain.Entity.DomainCode,
                                DevGroupCode = ycamera.Entity.GroupCode,
                                DevCode = ycamera.CameraCode,
                                IsTotalGroup = 0
                            });
                    }
                    else
                    {
                        break;
                    }

                    continue;
                }

                var deviceGroup = item as DeviceGroupItem;
                if (deviceGroup != null)
                {
                    if (deviceGroup.Entity.IsExDomain && deviceGroup.IsChecked == true)
                    {
                        result.Add(new UserDeviceOpEntity
                        {
                            DevDomainCode = deviceGroup.Entity.DomainCode,
                            DevGroupCode = deviceGroup.Entity.GroupCode,
                            IsExDomain = "1",
                            IsTotalGroup = 1
                        });
                        continue;
                    }
                    if (deviceGroup.Entity.IsExDomain)
                    {
                        if (!HasExDomainOp || !PrivilegeManagerViewModel.IsRootDomain(UserDomainCode, deviceGroup.Entity.DomainCode) &&
                            UserDomainCode != deviceGroup.Entity.DomainCode)
                        {
                            var list = GetUserDeviceFromGroupItemEx(deviceGroup);
                            result.AddRange(list);
                        }
                    }
                    else
                    {
                        if (!hasGroupOp)
                        {
                            var list = GetUserDeviceFromGroupItem(deviceGroup);
                            result.AddRange(list);
                        }
                    }
                    continue;
                }

                var childDomain = item as DomainTreeItem;
                if (childDomain != null)
                {
                    var list = GetUserFromDomainItem(childDomain);
                    result.AddRange(list);
                }
            }
            return result;
        }
        private List<UserDeviceOpEntity> GetUserDeviceFromGroupItemEx(DeviceGroupItem deviceGroupItem)
        {
            List<UserDeviceOpEntity> result = new List<UserDeviceOpEntity>();
            foreach (var item in deviceGroupItem.Children)
            {
                var camera = item as CameraTreeItemViewModel;
                if (camera != null)
                {
                    if (camera.IsChecked == true)
                    {
                        result.Add(new UserDeviceOpEntity
                        {
                            DevCode = camera.CameraCode,
                            IsExDomain = "1",
                            IsTotalGroup = 0,
                            DevDomainCode = camera.DeviceEntity.DomainCode,
                            DevGroupCode = camera.DeviceEntity.GroupID,
                        });
                    }
                    continue;
                }
                var group = item as DeviceGroupItem;
                if (group != null)
                {
                    if (group.Entity.IsExDomain && group.IsChecked == true)
                    {
                        result.Add(new UserDeviceOpEntity
                        {
                            DevGroupCode = group.Entity.GroupCode,
                            IsExDomain = "1",
                            IsTotalGroup = 1,
                            DevDomainCode = group.Entity.DomainCode
                        });
                    }
                    else
                    {
                        result.AddRange(GetUserDeviceFromGroupItemEx(group));
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 上级管理员的管理设备范围
        /// </summary>
        public List<UserDeviceOpEntity> ManagerDevices
        {
            get;
            set;
        }
        /// <summary>
        /// 转为当前用户管理的设备列表
        /// </summary>
        /// <param name="deviceGroupItem"></param>
        /// <returns></returns>
        private List<UserDeviceOpEntity> GetUserDeviceFromGroupItem(DeviceGroupItem deviceGroupItem)
        {
            string groupCode = deviceGroupItem.Entity.GroupCode;
            if (deviceGroupItem.IsChecked == true && ManagerHasGroupOp(deviceGroupItem.Entity.GroupCode, deviceGroupItem.Entity.DomainCode, _managerGroups))
            {
                return new List<UserDeviceOpEntity>
                {
                    new UserDeviceOpEntity
                    {
                        DevDomainCode = deviceGroupItem.Entity.DomainCode,
                        DevGroupCode = groupCode,
                        IsTotalGroup = 1
                    }
                };
            }
            else
            {
                var result = new List<UserDeviceOpEntity>();
                foreach (var item in deviceGroupItem.Children)
                {
                    var camera = item as CameraTreeItemViewModel;
                    if (camera != null)
                    {
                        if (camera.IsChecked == true)
                        {
                            result.Add(new UserDeviceOpEntity
                               {
                                   DevDomainCode = camera.Entity.DomainCode,
                                   DevGroupCode = camera.Entity.GroupCode,
                                   DevCode = camera.CameraCode,
                                   IsTotalGroup = 0
                               });
                        }
                        continue;
                    }
                    var group = item as DeviceGroupItem;
                    if (group != null)
                    {
                        result.AddRange(GetUserDeviceFromGroupItem(group));
                    }
                }
                return result;
            }
        }
        public bool IsManagerHasExDomainOp { get; set; }
        /// <summary>
        /// 设备树保存权限之前，检查管理员权限树上所对应的父节点
        /// </summary>
        /// <param name="groupCode"></param>
        /// <param name="domainCode"></param>
        /// <param name="managerGroups"></param>
        /// <returns></returns>
        private bool ManagerHasGroupOp(string groupCode, string domainCode, HashSet<string> managerGroups)
        {
            if (IsManagerHasExDomainOp && PrivilegeManagerViewModel.IsRootDomain(SingletonObj.LoginDomainCode, domainCode))
            {
                return true;
            }
            {
                if (managerGroups.Contains(groupCode))
                {
                    return true;
                }
            }
            var parent = DeviceTreeBusiness.GetDeviceGroup(groupCode);
            if (parent != null && managerGroups.Contains(string.Format("0#{0}", parent.DomainCode)))
            {
                return true;
            }
            for (; parent != null;
                parent = DeviceTreeBusiness.GetDeviceGroup(parent.ParentCode))
            {
                if (managerGroups.Contains(parent.GroupCode))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
