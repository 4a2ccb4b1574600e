/*
 * Code-behind for the left panel of the alarm history view. It creates AlarmHistoryLeftViewModel
 * as DataContext and passes it the camera tree, the local and external alarm-input trees, and the
 * current selections. Each alarm-input tree loads lazily, only on the first expansion of its
 * navigation group, guarded by a one-shot flag. The selection handlers rebuild the view model's
 * selected collections from the trees on every change, so they hold the trees' current selection.
 */
using DevExpress.Xpf.NavBar;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.Entity.DTO;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// CtrlAlarmHistoryLeft.xaml 的交互逻辑
    /// </summary>
    public partial class CtrlAlarmHistoryLeft
    {
        /// <summary>
        /// Set on the first expansion of alarmInGroup so the local alarm-input tree is loaded at
        /// most once; it is never reset.
        /// </summary>
        private bool _isLoadAlarmList = false;
        /// <summary>
        /// Same one-shot guard for the external alarm-input tree in extenalAlarmInGroup.
        /// </summary>
        private bool _isExtenalLoadAlarmList = false;


        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlAlarmHistoryLeft()
        {
            InitializeComponent();
            DataContext = new AlarmHistoryLeftViewModel();

            // Stops the alarm-input list from loading its tree by itself; loading is started from
            // barView_GroupExpandedChanged instead.
            alarmInList.IsManualLoad = true;
            // Any checkbox toggle in the alarm-input list marks the view model as modified.
            alarmInList.CheckBoxStateChanged += delegate { ViewModel.IsViewModelModified = true;};
       
            var barView = navBarControl.View as ExplorerBarView;
            if (barView != null)
                barView.GroupExpandedChanged += barView_GroupExpandedChanged;
            // Only nodes whose IsShadowDev is the string "0" pass the camera tree's filter, so
            // shadow devices are hidden.
            CameraTree.ViewModel.Tree.PreFilter = a => a.IsShadowDev.Equals("0");
            ViewModel.CameraTree = CameraTree.ViewModel;
            alarmInList.SetTreeItemViewModelBase += alarmInList_SetTreeItemViewModelBase;
        }

        void alarmInList_SetTreeItemViewModelBase()
        {
            //本地报警输入只需要显示报警输入
            ViewModel.AlarmInTree = this.alarmInList.TreeViewModel;
            ViewModel.AlarmInTree.ShowDeviceType = IVSDeviceType.AlarmInput;

        }

        private void barView_GroupExpandedChanged(object sender, NavBarGroupExpandedChangedEventArgs e)
        {
            // The flag is set before loading, so a later re-expansion of the group does not reload
            // the tree.
            if (Equals(e.Group, alarmInGroup) && e.IsExpanded && !_isLoadAlarmList)
            {
                _isLoadAlarmList = true;
                alarmInList.LoadTreeData();
                // Runs right after loading so the view model receives the new tree, even though
                // the same handler is also subscribed to SetTreeItemViewModelBase.
                alarmInList_SetTreeItemViewModelBase();
            }
            else if (Equals(e.Group, extenalAlarmInGroup) && e.IsExpanded && !_isExtenalLoadAlarmList)
            {
                _isExtenalLoadAlarmList = true;
                extenalAlarmInList.LoadTreeData();
                ViewModel.ExtenalAlarmInTree = this.extenalAlarmInList.TreeViewModel;
            }
        }
        /// <summary>
        /// The view model the constructor sets as DataContext; null if the DataContext is replaced
        /// by another type.
        /// </summary>
        public AlarmHistoryLeftViewModel ViewModel
        {
            get
            {
                return DataContext as AlarmHistoryLeftViewModel;
            }
        }


        //报警输入树选中状态变化(将已选择的设备添加到ViewModel中)
        void alarmInList_SelectedItemsChange(TreeItemViewModelBase arg1, bool arg2)
        {
            var deviceTree = alarmInList.TreeViewModel;
            if (deviceTree == null)
            {
                return;
            }

           // Rebuilt from scratch each time so deselected devices drop out; entries map DevCode to
           // DomainCode.
           ViewModel.SelectedAlarmInList.Clear();
           deviceTree.SelectedItems.ToList().ForEach(n =>
           {
               var recordItem = n as AlarmDevItemViewModel;
               if (recordItem != null)
               {
                   // Skips repeated device codes: if two selected items share a DevCode, only the
                   // first one's DomainCode is kept and no duplicate key is added.
                   if (!ViewModel.SelectedAlarmInList.Keys.Contains(recordItem.Entity.DevCode))
                   {
                       ViewModel.SelectedAlarmInList.Add(recordItem.Entity.DevCode,recordItem.Entity.DomainCode);
                   }      
               }
           });
        }

        //区域报警树选中状态变化
        private void alarmArea_SelectedItemsChange()
        {
            // Returns without changes if the area tree's DataContext is not an
            // AlarmAreaTreeViewModel.
            var tree = alarmArea.DataContext as AlarmAreaTreeViewModel;
            if (tree == null)
            {
                return;
            }

            ViewModel.SelectedAlarmAreaDevList.Clear();
            // Collects only the alarm-input codes of the selected device items; unlike the
            // alarm-input handler, duplicates are not filtered here.
            tree.SelectedDeviceItems.ToList().ForEach(n =>

                ViewModel.SelectedAlarmAreaDevList.Add(n.Entity.AlarmInCode));
        }

    }
}
