using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using Xunit;

namespace JALLATIX.CU.Alarm.Tests
{
    public class AlarmViewModelTests
    {
        private class View : IValidateView
        {
            public bool HasErrors;
            public bool GetValidationErrors(bool showMessage = true) => HasErrors;
        }

        [Fact]
        public void HistorySources_MergeCachedDevicesAndAreaEntries()
        {
            DeviceTreeBusiness.CameraList.Add(new VideoInChanInfo { CameraCode = "c1", DomainCode = "d1" });
            DeviceTreeBusiness.AlarmDevList.Add(new AlarmDevEntity { DevCode = "ai1#d2" });
            DeviceTreeBusiness.AlarmDevList.Add(new AlarmDevEntity { DevCode = "c1" });
            try
            {
                var left = new AlarmHistoryLeftViewModel();
                left.SelectedAlarmAreaDevList.Add("a#b#dom");
                left.SelectedAlarmAreaDevList.Add("plain");

                var codes = left.GetAllAlarmInCodeList();

                Assert.Equal(new[] { "c1:d1", "ai1#d2:d2", "a#b#dom:dom", "plain:plain" }, codes.Select(p => p.Key + ":" + p.Value));
            }
            finally
            {
                DeviceTreeBusiness.CameraList.Clear();
                DeviceTreeBusiness.AlarmDevList.Clear();
            }
        }

        [Fact]
        public void ConfirmDialog_ClosesOnlyWithValidInput()
        {
            var view = new View { HasErrors = true };
            var alarm = new ConfirmAlarmDialogViewModel { IValidateView = view };

            alarm.OKCommand.Execute(null);
            Assert.Null(alarm.DialogResult);

            view.HasErrors = false;
            alarm.OKCommand.Execute(null);
            Assert.True(alarm.DialogResult);
        }

        [Fact]
        public void AlarmLevels_CheckedSystemLevelBlocksDelete()
        {
            // The constructor loads levels through the control; only the base part is built here.
            var levels = (AlarmLevelRightViewModel)FormatterServices.GetUninitializedObject(typeof(AlarmLevelRightViewModel));
            typeof(IVSViewModelBase).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(levels, null);
            var sys = new AlarmLevelViewModelBase(new AlarmLevelEntity { Id = 1, IsUserDefined = UserDefinedEnum.SysDefine }, null);
            var user = new AlarmLevelViewModelBase(new AlarmLevelEntity { Id = 2, IsUserDefined = UserDefinedEnum.CustomDefine }, null);
            levels.AlarmLevelInfoList = new ObservableCollection<AlarmLevelViewModelBase> { sys, user };

            user.IsChecked = true;
            Assert.False(levels.IsExistSysAlarmLevel());
            levels.SelectAll();
            Assert.True(levels.IsExistSysAlarmLevel());
        }

        [Fact]
        public void AlarmAreas_AddUnderDomainDeleteOnlyArea()
        {
            var areas = new AlarmAreaLeftViewModel();

            areas.AlarmAreaTree.SelectedItem = new DomainTreeItem(new DomainEntity { DomainCode = "d1" });
            Assert.True(areas.AddAlarmCommand.CanExecute(null));
            Assert.False(areas.DeleteAlarmCommand.CanExecute(null));

            areas.AlarmAreaTree.SelectedItem = new AlarmAreaItemViewModel(new AlarmAreaEntity { AlarmAreaID = "1" });
            Assert.False(areas.AddAlarmCommand.CanExecute(null));
            Assert.True(areas.DeleteAlarmCommand.CanExecute(null));
        }

        private static bool Valid(Type viewModel, string property, string value)
        {
            return viewModel.GetProperty(property).GetCustomAttribute<RegexpValidationAttribute>().IsValid(value);
        }

        [Fact]
        public void LinkageActions_InputsFollowTheirValidationRules()
        {
            Assert.True(Valid(typeof(UserCtrlEmailCfgViewModel), "Emails", " a.b@c-d.com, e@f.org "));
            Assert.True(Valid(typeof(UserCtrlEmailCfgViewModel), "Emails", ""));
            Assert.False(Valid(typeof(UserCtrlEmailCfgViewModel), "Emails", "a@b"));
            Assert.True(Valid(typeof(UserCtrlEmailCfgViewModel), "EmailContent", "door 3 - open"));
            Assert.False(Valid(typeof(UserCtrlEmailCfgViewModel), "EmailContent", "a--b"));
            Assert.True(Valid(typeof(UserCtrlMMSCfgViewModel), "Phones", "+86(10)123, 456-7"));
            Assert.False(Valid(typeof(UserCtrlMMSCfgViewModel), "Phones", "12a"));

            var record = new UserCtrlRecordVideoCfgViewModel { RecordVideoTime = 4 };
            Assert.NotNull(record["RecordVideoTime"]);
            record.RecordVideoTime = 3600;
            Assert.Empty(record.GetValidationErrors());
        }

        [Fact]
        public void EventSubscribe_EnabledByCheckedCameraInNestedGroup()
        {
            var subscribe = new EventSubscribeViewModel();
            ShareDevTreeItemViewModel Item(DevEnum type) => new ShareDevTreeItemViewModel(new ShareDevEntity { DeviceType = type });
            var outer = Item(DevEnum.Group);
            var inner = Item(DevEnum.Group);
            var camera = Item(DevEnum.Camera);
            var alarmIn = Item(DevEnum.AlarmIn);
            outer.AddChild(inner);
            inner.AddChild(camera);
            inner.AddChild(alarmIn);
            subscribe.ShareInTree.RootDataSource.Add(outer);
            Assert.False(subscribe.SubscribeCommand.CanExecute(null));

            camera.IsChecked = true;
            DeviceTreeViewModelBase.SetParentCheck(camera, true);

            Assert.Null(outer.IsChecked);
            Assert.True(subscribe.SubscribeCommand.CanExecute(null));
        }
    }
}
