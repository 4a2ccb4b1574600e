/*
 * Edits an alarm linkage action that records backup video from chosen cameras for a set duration.
 * A camera tree held by the shared alarm linkage view model is moved into this control's dock
 * panel when the control is shown. It is then checked with the view model's device list and
 * watched for selection changes. The tree is detached and cleared on hide, save or cancel.
 * SetDataSelf loads the action into the view model, SaveData writes the chosen cameras and
 * duration back, and Check validates the stored action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using JALLATIX.CU.Common.Utils;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.UI
{
  /// <summary>
  /// Interaction logic for UserCtrlRecordBakCfg.xaml
  /// </summary>
  public partial class UserCtrlRecordBakCfg : AlarmLinkageConfigBaseCtrl
  {
    /// <summary>
    /// Cached from DataContext, lazily in videoTree and again in SetDataSelf and SaveData.
    /// </summary>
    private ViewModel.UserCtrlRecordBakCfgViewModel cfgVM;
    /// <summary>
    /// Holds the AlarmLinkageControl.ActionGuid last handled, so repeated visibility changes for
    /// the same action do nothing.
    /// </summary>
    private string actionGuid;
    
    public UserCtrlRecordBakCfg()
    {
      this.InitializeComponent();
      this.IsVisibleChanged += OnIsVisibleChanged;      
    }

    /// <summary>
    /// With a view model, returns the tree instance shared through AlarmLinkageViewModel; without
    /// one, each access returns a new empty tree.
    /// </summary>
    private CU.Common.UI.CameraTreeSuite videoTree
    {
      get
      {
        if (cfgVM==null)
        {
          cfgVM = DataContext as ViewModel.UserCtrlRecordBakCfgViewModel;
        }
        if (cfgVM!=null)
        {
          return cfgVM.GetOnViewModelTree<ViewModel.AlarmLinkageViewModel>().BakSpecialVideoTree;
        }
        return new CU.Common.UI.CameraTreeSuite();
      }
    }
    #region Private methods
    
    private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      // When the guid is unchanged, both showing and hiding are skipped.
      if (actionGuid==AlarmLinkageControl.ActionGuid)
      {
        return;
      }
      actionGuid = AlarmLinkageControl.ActionGuid;
      if ((bool)e.NewValue)
      {
        // A WPF element can have only one parent, so the tree is taken out of its previous
        // DockPanel before being added here.
        if (videoTree.Parent!=null)
        {
          var dock = videoTree.Parent as System.Windows.Controls.DockPanel;
          if (dock!=null) 
            dock.Children.Remove(videoTree);
        }
        docPanel.Children.Add(videoTree);
        // While loading, checking waits for Loaded; otherwise it is applied now, and Loaded is
        // still subscribed so a later reload reapplies it.
        if (videoTree.ViewModel.Tree.IsLoading)
        {
          videoTree.ViewModel.Tree.Loaded += TreeViewViewModelOnDataLoaded;
        }
        else
        {
          OnTreeLoaded();
          videoTree.ViewModel.Tree.Loaded += TreeViewViewModelOnDataLoaded;
        }
      }
      else
      {
        ClearDeviceTreeState();
      }
    }

    private void ClearDeviceTreeState()
    {
      docPanel.Children.Remove(videoTree);
      // The handler is detached before ClearSelected, so clearing the checks is not treated as a
      // user selection.
      videoTree.ViewModel.SelectedCamerasChanged -= videoTree_SelectedChanged;
      videoTree.ViewModel.ClearSelected();
      Application.Current.Dispatcher.CheckAndInvoke(videoTree.RaiseTreeItemCheck);
      videoTree.ViewModel.Tree.Loaded -= TreeViewViewModelOnDataLoaded;
    }

    private void TreeViewViewModelOnDataLoaded(object sender, EventArgs eventArgs)
    {      
      OnTreeLoaded();
    }

    private void OnTreeLoaded()
    {
      // Removing before adding keeps a single subscription when this runs again on each Loaded.
      videoTree.ViewModel.SelectedCamerasChanged -= videoTree_SelectedChanged;
      videoTree.ViewModel.SelectedCamerasChanged += videoTree_SelectedChanged;
      videoTree.ViewModel.AddCheckedCameras(cfgVM.DevList);
      Application.Current.Dispatcher.CheckAndInvoke(videoTree.RaiseTreeItemCheck);
      var treeViewModel = videoTree.ViewModel;
      if (treeViewModel != null)
      {
        treeViewModel.HideExdomainDevice();
        treeViewModel.SearchText = string.Empty;
      }
    }

    #endregion
    public override void SetDataSelf(JALLATIX.CU.Entity.DTO.AlarmLinkageActionEntity data)
    {
      base.SetDataSelf(data);
      cfgVM = DataContext as ViewModel.UserCtrlRecordBakCfgViewModel;
      if (cfgVM!=null)
        cfgVM.SetDevSelected(action.DevList);
      int recordVideoTime;
      // An empty or non-numeric GlobalParam leaves recordVideoTime at 0.
      int.TryParse(action.GlobalParam, out recordVideoTime);
      if (cfgVM!=null) cfgVM.RecordVideoTime = recordVideoTime;
      // Queued on the dispatcher so the checkboxes refresh after the current work finishes.
      Application.Current.Dispatcher.BeginInvoke(new System.Action(() => videoTree.RaiseTreeItemCheck()));
    }

    public override JALLATIX.CU.Entity.DTO.AlarmLinkageActionEntity GetDataSelf()
    {
      return action;
    }

    private bool SaveData()
    {
      cfgVM = DataContext as ViewModel.UserCtrlRecordBakCfgViewModel;
      // Duplicates by CameraCode are dropped, so two entries for one camera give one DevCurtInfo.
      var devs = videoTree.ViewModel.SelectedCameras.Distinct(p => p.CameraCode).Select(tmp => new Entity.DTO.DevCurtInfo
      {
        DevCode = tmp.CameraCode,
        // 设备根节点的Param节点为空，这里用来区分是不是录像源设备，必须改成非空值
        Param = "yu"
      }).ToList();
      // 使用视频树多选框的方式选择设备，可以选择到录像源设备，这样下发配置会出错误
      if (!DevsCheck(devs))
      {
        return false;
      }
      action.DevList = devs;
      // The duration is stored as text in GlobalParam and parsed back in SetDataSelf and Check.
      if (cfgVM!=null) action.GlobalParam = cfgVM.RecordVideoTime.ToString();
      return true;
    }

    private bool RecordTimeCheck(int st)
    {
      try
      {
        // Bounds are inclusive: 30 and 3600 pass, 29 and 3601 fail.
        if (st < 30 || st > 3600)
        {
          Common.Utils.MessageBoxDialog.ShowMessage("LiveVedioRecordTimesArrange".FindResource(), "Hint".FindResource());
          return false;
        }
      }
      catch
      {
        Common.Utils.MessageBoxDialog.ShowMessage("LiveVedioRecordTimesArrange".FindResource(), "Hint".FindResource());
        return false;
      }
      return true;
    }

    private void btnSave_Click(object sender, RoutedEventArgs e)
    {
      // Any binding validation error blocks saving and leaves IsDataSaved unchanged.
      if (this.GetErrors(false).Count > 0)
      {
        return;
      }
      if (SaveData())
      {
        IsDataSaved = true;
        ClearDeviceTreeState();
        Visibility = Visibility.Collapsed;
      }
      else
      {
        IsDataSaved = false;
      }
    }

    private void btnCancel_Click(object sender, RoutedEventArgs e)
    {
      ClearDeviceTreeState();
      Visibility = Visibility.Collapsed;
    }

    public override bool Check()
    {     
      if (null == cfgVM)
      {
        // A control that never obtained its view model is reported as valid.
        return true;
      }
      int st;
      // Unparsable text gives 0, which RecordTimeCheck rejects.
      int.TryParse(action.GlobalParam, out st);
      var isRight = DevsCheck(action.DevList) && RecordTimeCheck(st);
      return isRight;
    }

    /// <summary>
    /// Video选中时触发
    /// </summary>
    private void videoTree_SelectedChanged(object sender, Common.Utils.SelectionListChangeEventArgs<Entity.DTO.VideoInChanInfo> e)
    {
      // Selections are ignored unless the base class Flag is set.
      if (!Flag)
        return;
      // 增加
      if (e.NewItem != null)
      {
        LogService.Debug(" Devices selected when config BackupRecordVideo.");
        // 拿到增加的摄像头列表
        var added = e.NewItem.Except(e.OldItem).ToList();
        foreach (var addCode in added)
        {
          // 检查设备有没有录像源转发设置，如果没有让再次选择
          if (!cfgVM.HasBackupSetting(addCode.CameraCode))
          {
            // The uncheck runs at ApplicationIdle, after the current selection change completes,
            // with the camera passed as the delegate argument.
            Application.Current.Dispatcher.BeginInvoke((Action<Entity.DTO.VideoInChanInfo>)(camera =>
            {
              videoTree.ViewModel.RemoveCheckedCamera(camera.CameraCode);
              videoTree.RaiseTreeItemCheck();
            }), System.Windows.Threading.DispatcherPriority.ApplicationIdle,addCode);
          }
        }
      }
    }
  }
}
