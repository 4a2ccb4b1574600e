/*
 * Drives the alarm area tree pane. It owns an AlarmAreaTreeViewModel, refreshed at construction,
 * and offers commands to add, delete, rename, arm, disarm and schedule alarm areas. Each action
 * reads AlarmAreaTree.SelectedItem and calls the alarm area or common alarm business service
 * first. It updates the tree node or entity only when that call succeeds; an IVSException is shown
 * in a message box and ends the action. Adding needs a domain node selected, while the other
 * actions need an alarm area node.
 */
#region
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Services;

#endregion

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class AlarmAreaLeftViewModel : IVSViewModelBase
    {
        private readonly AlarmAreaBusiness alarmAreaBusiness = new AlarmAreaBusiness(); //报警区域业务接口

        /// <summary>
        /// Called after a deletion with the tree's selection at that point; nothing is raised while
        /// no caller has assigned it.
        /// </summary>
        public Action<TreeItemBase> OnSelectedAreaChanged;

        private readonly CommonAlarmBusiness alarmCommonBusiness = new CommonAlarmBusiness(); //公共业务接口

        public AlarmAreaLeftViewModel()
        {
            AlarmAreaTree = new AlarmAreaTreeViewModel(false, false);
            AlarmAreaTree.RefreshTree();

            // Rename callback gets the tree item, the new text and the old text, saves the new
            // name, and on an IVSException puts the old text back as the node's DisplayText.
            RenameAlarmArea = (item, newValue, oldValue) =>
            {
                var alarmAreaItem = item as AlarmAreaItemViewModel;
                if (alarmAreaItem == null)
                {
                    LogService.Error("Current Node can not be null. Please check -0-.");
                    return;
                }
                try
                {
                    // The name goes into the live entity before the save, and the catch below
                    // restores only DisplayText.
                    alarmAreaItem.Entity.AlarmAreaName = newValue.ToString();

                    var alarmAreaEntity = new AlarmAreaEntity();
                    // Copying into a new entity lets AlarmInList be nulled for the save without
                    // clearing it on the tree's own entity.
                    ConvertHelper.Copy(alarmAreaItem.Entity, ref alarmAreaEntity);
                    alarmAreaEntity.AlarmInList = null;
                    alarmAreaBusiness.SaveModifiedAlarmAreaInfo(alarmAreaEntity);
                }
                catch (IVSException ex)
                {
                    MessageBoxDialog.ShowIVSException(ex);
                    alarmAreaItem.DisplayText = oldValue.ToString();
                    return;
                }
            };
        }

        /// <summary>
        ///     报警区域树ViewModel
        /// </summary>
        public AlarmAreaTreeViewModel AlarmAreaTree
        {
            get { return Get(() => AlarmAreaTree); }
            set { Set(() => AlarmAreaTree, value); }
        }

        #region 命令

        /// <summary>
        /// Each get builds a new DelegateCommand; CanRefresh defers to the tree's
        /// IsCanRefreshAlarmAreaTree flag.
        /// </summary>
        public ICommand RefreshCommand
        {
            get { return new DelegateCommand(Refresh, CanRefresh); }
        }

        public ICommand AddAlarmCommand
        {
            get { return new DelegateCommand(AddAlarmArea, CanAddAlarmArea); }
        }

        /// <summary>
        /// Arm and disarm have no can-execute check; their handlers simply return when the
        /// selection is not an alarm area.
        /// </summary>
        public ICommand StartGuardCommand
        {
            get { return new DelegateCommand(StartAlarmAreaGuard); }
        }

        public ICommand StopGuardCommand
        {
            get { return new DelegateCommand(StopAlarmAreaGuard); }
        }

        /// <summary>
        ///     重命名
        /// </summary>
        public Action<object, object, object> RenameAlarmArea { get; set; }


        public ICommand DeleteAlarmCommand
        {
            get { return new DelegateCommand(DeleteAlarmArea, CanDeleteAlarmArea); }
        }

        /// <summary>
        ///     设置计划
        /// </summary>
        public ICommand SetPlanCommand
        {
            get { return new DelegateCommand(SetPlanAlarmArea); }
        }

        #endregion

        #region 新增报警区域

        /// <summary>
        ///     新增报警区域
        /// </summary>
        private void AddAlarmArea()
        {
            // Finds the first free name among the selected node's alarm area children, starting at
            // 1: with AlarmArea1 and AlarmArea2 present, the loop tries 1, then 2, then settles on
            // 3.
            var i = 1;
            var newAlarmAreaName = ResourcesService.FindLanguageResource("AlarmArea") + "1";
            if (AlarmAreaTree.SelectedItem.Children.Count > 0)
            {
                while (AlarmAreaTree.SelectedItem.Children.Any(p =>
                {
                    var alarmAreaItem = p as AlarmAreaItemViewModel;
                    return alarmAreaItem != null && alarmAreaItem.Entity.AlarmAreaName == newAlarmAreaName;
                }))
                {
                    newAlarmAreaName = ResourcesService.FindLanguageResource("AlarmArea") + (++i).ToString();
                }
            }

            // Nothing happens unless a domain node is selected, matching CanAddAlarmArea; the new
            // area starts with IsGuard set to 布防, the value that arming also sets.
            var domainItem = AlarmAreaTree.SelectedItem as DomainTreeItem;
            if (domainItem != null)
            {
                var newAlarmAreaEntity = new AlarmAreaEntity
                {
                    AlarmAreaName = newAlarmAreaName,
                    IsGuard = IsGuardEnum.布防,
                    Domain = domainItem.Entity
                };

                try
                {
                    var ret = alarmAreaBusiness.AddAlarmArea(newAlarmAreaEntity);
                    // The ID assigned by the server is stored on the entity before it enters the
                    // tree, so later rename, delete and guard calls carry it.
                    newAlarmAreaEntity.AlarmAreaID = ret.AlarmAreaID;
                }
                catch (IVSException ex)
                {
                    MessageBoxDialog.ShowIVSException(ex);
                    return;
                }

                AlarmAreaTree.AddAlarmArea(newAlarmAreaEntity);
            }
        }

        private bool CanAddAlarmArea(object o)
        {
            return AlarmAreaTree.SelectedItem is DomainTreeItem;
        }

        #endregion

        #region 删除报警区域

        /// <summary>
        ///     删除报警区域
        /// </summary>
        private void DeleteAlarmArea()
        {
            if (!MessageBoxDialog.AskConfirmOrCancelQuestion("SureDeleteAlarmArea".FindResource(), "Hint".FindResource()))
            {
                return;
            }

            var selectedAlarmArea = AlarmAreaTree.SelectedItem as AlarmAreaItemViewModel;

            if (selectedAlarmArea == null)
            {
                return;
            }
            try
            {
                alarmAreaBusiness.DeleteAlarmArea(selectedAlarmArea.Entity);
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return;
            }
            // The server delete comes first, then the tree node is removed, then AlarmEntityList
            // entries with the same AlarmAreaID; the local selectedAlarmArea keeps that ID
            // available after the node is gone.
            AlarmAreaTree.DeleteAlarmArea();

            AlarmAreaTree.AlarmEntityList.RemoveAll(n => n.AlarmAreaID == selectedAlarmArea.Entity.AlarmAreaID);

            if (OnSelectedAreaChanged != null)
            {
                OnSelectedAreaChanged(AlarmAreaTree.SelectedItem);
            }
        }

        private bool CanDeleteAlarmArea(object o)
        {
            return AlarmAreaTree.SelectedItem is AlarmAreaItemViewModel;
        }

        #endregion

        #region 报警区域布撤防计划

        /// <summary>
        ///     设置计划
        /// </summary>
        private void SetPlanAlarmArea()
        {
            var selectedAlarmArea = AlarmAreaTree.SelectedItem as AlarmAreaItemViewModel;
            if (selectedAlarmArea == null)
            {
                return;
            }

            // Opens the plan editor modally for this area's domain code and ID, passing an empty
            // string as the third argument.
            var winEditAlarmAreaPlan = new JALLATIX.CU.Common.UI.WinEditAlarmAreaPlan(selectedAlarmArea.Entity.Domain.DomainCode,
             selectedAlarmArea.Entity.AlarmAreaID, "");
            winEditAlarmAreaPlan.ShowDialog();
        }

        #endregion

        #region 报警区域布撤防

        /// <summary>
        ///     布防
        /// </summary>
        private void StartAlarmAreaGuard()
        {
            var selectedAlarmArea = AlarmAreaTree.SelectedItem as AlarmAreaItemViewModel;
            if (selectedAlarmArea == null)
            {
                return;
            }
            try
            {
                // IsGuard and the node icon change only if this call returns without an
                // IVSException, so after a failure the old state stays shown.
                alarmCommonBusiness.StartAlarmAreaGuard(selectedAlarmArea.Entity.Domain.DomainCode,
                    selectedAlarmArea.Entity.AlarmAreaID);

                selectedAlarmArea.Entity.IsGuard = IsGuardEnum.布防;
                selectedAlarmArea.ImageSource = ResourcesService.FindResouce("Arming_Menu_1");
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        private void StopAlarmAreaGuard()
        {
            var selectedAlarmArea = AlarmAreaTree.SelectedItem as AlarmAreaItemViewModel;
            if (selectedAlarmArea == null)
            {
                return;
            }
            try
            {
                alarmCommonBusiness.StopAlarmAreaGuard(selectedAlarmArea.Entity.Domain.DomainCode,
                    selectedAlarmArea.Entity.AlarmAreaID);

                // Mirrors the arming path, using 撤防 and the disarm icon.
                selectedAlarmArea.Entity.IsGuard = IsGuardEnum.撤防;
                selectedAlarmArea.ImageSource = ResourcesService.FindResouce("Disarm_Menu_1");
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        #endregion

        #region 刷新树

        private void Refresh()
        {
            AlarmAreaTree.RefreshTree();
        }

        private bool CanRefresh(object o)

        {
            return AlarmAreaTree.IsCanRefreshAlarmAreaTree;
        }

        #endregion
    }
}
