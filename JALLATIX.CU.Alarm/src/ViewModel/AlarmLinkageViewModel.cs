/*
 * Manages the alarm linkages of one alarm source. The caller sets AlarmInCode, AlarmInType and the
 * related device or area properties. GetAllLinkages then fills LinkageCurtInfoList, and
 * GetAlarmTypes builds AlarmTypeList, marking every type that already has a linkage as checked and
 * disabled. Add, modify, delete and detail requests combine those source properties with the
 * checked types, the checked rows or SelectedRow, and go through AlarmLinkageBusiness. Each of
 * these methods catches IVSException, shows it in a message box and returns false or null.
 * GetAllLinkages has to run before GetAlarmTypes, because each type's checked and enabled state is
 * read from the current linkage list.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows;


using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.EIVS.CoreService.Exceptions;

using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Common.UI;

using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;

using JALLATIX.CU.AlarmBusiness;

using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.CommonBusiness.Device;
using JALLATIX.CU.Common.ViewModel.DeviceTree;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// 报警联动设置视图模型
    /// </summary>
    public class AlarmLinkageViewModel : IVSViewModelBase
    {
        #region 私有成员变量
        /// <summary>
        /// 报警公共业务类
        /// </summary>
        readonly CommonAlarmBusiness alarmBusiness = new CommonAlarmBusiness();

        /// <summary>
        /// 报警联动业务类
        /// </summary>
        readonly AlarmLinkageBusiness business = new AlarmLinkageBusiness();

        /// <summary>
        /// 通用选择摄像头树
        /// </summary>
        private CameraTreeSuite videoTree = new CameraTreeSuite()
        {
            ShowCheckBox = true,
            MaxHeight = 365,
            MinHeight = 365,
            MinWidth = 350,
            IsCheckSameCamera = true
        };

        /// <summary>
        /// 获得摄像头树
        /// </summary>
        public CameraTreeSuite BaseVideoTree
        {
            // Exposes the first camera tree; the constructor gives it a PreFilter that keeps only
            // devices whose IsShadowDev is "0".
            get { return videoTree; }
        }

        /// <summary>
        /// 通用选择摄像头树
        /// </summary>
        private CameraTreeSuite bakVideoTree = new CameraTreeSuite
        {
            ShowCheckBox = true,
            MaxHeight = 365,
            MinHeight = 365,
            MinWidth = 350,
            IsCheckSameCamera = true
        };

        /// <summary>
        /// 获得备份摄像头树
        /// </summary>
        public CameraTreeSuite BakSpecialVideoTree
        {
            // Exposes the second camera tree; the constructor filters it to devices whose
            // IsShadowDev is "1", sets IsExceptExdomain and limits it to IVSDeviceType.VideoIn
            // devices.
            get { return bakVideoTree; }
        }

        #endregion

        #region 公共命令

        /// <summary>
        /// 下一步命令
        /// </summary>
        ICommand nextCommand;

        /// <summary>
        /// 下一步命令
        /// </summary>
        public ICommand NextCommand
        {
            get { return nextCommand; }
            // The constructor sets this once to a DelegateCommand whose execute action is
            // NoneProcess, so running it changes nothing and only the CanNext predicate varies its
            // state.
            set { nextCommand = value; }
        }

        /// <summary>
        /// 空命令
        /// </summary>
        public void NoneProcess()
        {
        }

        /// <summary>
        /// 是否可下一步
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public bool CanNext(Object o)
        {
            // Returns true as soon as one type is both enabled and checked. Types that
            // TypesToDisplay checked because a linkage already exists are disabled, so they don't
            // count, and an empty list gives false.
            foreach (var alarmType in AlarmTypeList)
            {
                if (alarmType.Enabled && alarmType.Checked)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region 绑定属性

        /// <summary>
        /// 报警源名
        /// </summary>
        public string AlarmInName
        {
            get { return Get(() => AlarmInName); }
            set { Set(() => AlarmInName, value); }
        }

        /// <summary>
        /// 报警源编码
        /// </summary>
        public string AlarmInCode
        {
            get { return Get(() => AlarmInCode); }
            set { Set(() => AlarmInCode, value); }
        }

        /// <summary>
        /// 报警源类型
        /// </summary>
        public string AlarmInType
        {
            // Compared throughout the class against two-digit strings made with ToString("D2"),
            // such as "01", "02" and "90", so it must hold that zero-padded form; "1" would match
            // none of these branches.
            get { return Get(() => AlarmInType); }
            set { Set(() => AlarmInType, value); }
        }

        /// <summary>
        /// 是否可增加
        /// </summary>
        public bool CanAdd
        { 
            get { return Get(() => CanAdd); }
            set { Set(() => CanAdd, value);}
        }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool CanEdit
        {
            // GetAllLinkages and DeleteLinkages set this and CanDelete back to false after they
            // rebuild or shrink LinkageCurtInfoList.
            get { return Get(() => CanEdit); }
            set { Set(() => CanEdit, value); }
        }

        /// <summary>
        /// 是否可删除
        /// </summary>
        public bool CanDelete
        {
            get { return Get(() => CanDelete); }
            set { Set(() => CanDelete, value); }
        }
        /// <summary>
        /// 报警类型名
        /// </summary>
        public string AlarmTypeName
        {
            // GetLinkageDetail copies this from the selected row after a successful fetch;
            // LogBasicInfo also writes it to the log.
            get { return Get(() => AlarmTypeName); }
            set { Set(() => AlarmTypeName, value); }
        }

        /// <summary>
        /// 对话框模式
        /// </summary>
        public bool IsNewAdd
        {
            get { return Get(() => IsNewAdd); }
            set { Set(() => IsNewAdd, value); }
        }

        /// <summary>
        /// 增加框的标题
        /// </summary>
        public string AlarmLinkageTitle
        {
            get { return Get(() => AlarmLinkageTitle); }
            set { Set(() => AlarmLinkageTitle, value); }
        }

        /// <summary>
        /// 报警类型列表
        /// </summary>
        public ObservableCollection<AlarmTypeForAlarmLinkageDisplay> AlarmTypeList
        {
            // GetAlarmTypes clears and refills this list. The Checked and Enabled pair on each
            // entry drives CanNext, AddLinkages, IsSelectedIntelligentAlarmType and
            // IsSeletedInputDevice.
            get { return Get(() => AlarmTypeList); }
            set { Set(() => AlarmTypeList, value); }
        }

        /// <summary>
        /// 报警联动列表
        /// </summary>
        public ObservableCollection<AlarmLinkageQueryEntity> LinkageCurtInfoList
        {
            // Holds the linkages of the current alarm source. AlarmTypeLinkageExists reads it to
            // decide which types are locked, and rows whose IsChecked is set are the ones
            // DeleteLinkages removes.
            get { return Get(() => LinkageCurtInfoList); }
            set { Set(() => LinkageCurtInfoList, value); }
        }

        /// <summary>
        /// 选择的行
        /// </summary>
        public AlarmLinkageQueryEntity SelectedRow
        {
            // ModLinkage, GetLinkageDetail and IsIntelligentAlarmType take Id, AlarmType or
            // AlarmTypeName from this row, so a row must be selected before any of them is called.
            get { return Get(() => SelectedRow); }
            set { Set(() => SelectedRow, value); }
        }
        /// <summary>
        /// 报警源域编码
        /// </summary>
        public string DomainCode
        {
            // GetAlarmTypes uses this together with AlarmAreaId to look up the alarm area when
            // AlarmInType is "90".
            get { return Get(() => DomainCode); }
            set { Set(() => DomainCode, value); }
        }

        /// <summary>
        /// 增加与区域关联的报警时的区域ID
        /// </summary>
        public string AlarmAreaId
        {
            get { return Get(() => AlarmAreaId);}
            set { Set(() => AlarmAreaId, value);}
        }

        /// <summary>
        /// 设备模型类型
        /// </summary>
        public string DevModelType
        {
            // When this is non-empty and AlarmInType is "01", GetAlarmTypes passes it with
            // DevProtocolType to GetAlarmFilter to build the filter for the type query.
            get { return Get(() => DevModelType); }
            set { Set(() => DevModelType, value); }
        }

        /// <summary>
        /// 设备协议类型
        /// </summary>
        public string DevProtocolType
        {
            get { return Get(() => DevProtocolType); }
            set { Set(() => DevProtocolType, value); }
        }

        /// <summary>
        /// 不支持联动设备的联动类型
        /// </summary>
        public List<ActionTypeEnum> Unexpects
        {
            get { return Get(() => Unexpects); }
            set { Set(() => Unexpects, value); }
        }

        #endregion

        #region 联动类型 绑定

        /// <summary>
        /// 视频源业务VM
        /// </summary>
        public UserCtrlLiveVideoCfgViewModel LiveVideoVM
        {
            get { return Get(() => LiveVideoVM); }
            set { Set(() => LiveVideoVM, value); }
        }
        /// <summary>
        /// 视频源业务VM
        /// </summary>
        public UserCtrlLiveVideoCfgViewModel LiveVideoWallVM
        {
            // A separate instance of the same view model type as LiveVideoVM, so each holds its
            // own state while both share this view model as parent.
            get { return Get(() => LiveVideoWallVM); }
            set { Set(() => LiveVideoWallVM, value); }
        }

        /// <summary>
        /// 开关量输出业务VM
        /// </summary>
        public UserCtrlOnOffOutputCfgViewModel OnOffOutputVM
        {
            get { return Get(() => OnOffOutputVM); }
            set { Set(() => OnOffOutputVM, value); }
        }

        /// <summary>
        /// 录像业务VM
        /// </summary>
        public UserCtrlRecordVideoCfgViewModel RecordVideoVM
        {
            get { return Get(() => RecordVideoVM); }
            set { Set(() => RecordVideoVM, value); }
        }

        /// <summary>
        /// 停止录像VM
        /// </summary>
        public UserCtrlStopRecordVideoCfgViewModel StopRecordVideoVM
        {
            get { return Get(() => StopRecordVideoVM); }
            set { Set(() => StopRecordVideoVM, value); }
        }

        /// <summary>
        /// 备份录像视频源业务VM
        /// </summary>
        public UserCtrlRecordBakCfgViewModel BakRecordVideoVM
        {
            get { return Get(() => BakRecordVideoVM); }
            set { Set(() => BakRecordVideoVM, value); }
        }

        /// <summary>
        /// 远程抓拍业务VM
        /// </summary>
        public UserCtrlCaptureCfgViewModel CaptureVM
        {
            get { return Get(() => CaptureVM); }
            set { Set(() => CaptureVM, value); }
        }

        /// <summary>
        /// 发邮件业务VM
        /// </summary>
        public UserCtrlEmailCfgViewModel EmailVM
        {
            get { return Get(() => EmailVM); }
            set { Set(() => EmailVM, value); }
        }

        /// <summary>
        /// 彩信业务VM
        /// </summary>
        public UserCtrlMMSCfgViewModel MMSVM
        {
            get { return Get(() => MMSVM); }
            set { Set(() => MMSVM, value); }
        }

        /// <summary>
        /// 短信业务VM
        /// </summary>
        public UserCtrlSMSCfgViewModel SMSVM
        {
            get { return Get(() => SMSVM); }
            set { Set(() => SMSVM, value); }
        }

        
        /// <summary>
        /// 预置位业务VM
        /// </summary>
        public UserCtrlPresetCfgViewModel PresetVM
        {
            get { return Get(() => PresetVM); }
            set { Set(() => PresetVM, value); }
        }

        /// <summary>
        /// Action view model exposed for binding like the others in this region; the constructor
        /// creates it without a ParentViewModel.
        /// </summary>
        public UserCtrlFrontRecordVideoCfgViewModel FrontRecordVideoVM
        {
            get { return Get(() => FrontRecordVideoVM); }
            set { Set(() => FrontRecordVideoVM, value); }
        }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public AlarmLinkageViewModel()
            : base()
        {
            //挂树配置
            videoTree.ViewModel.Tree.PreFilter = a => a.IsShadowDev.Equals("0");
            // The two trees split devices by IsShadowDev: videoTree (filtered on the line above)
            // shows "0" and bakVideoTree shows "1", so the same device never appears in both.
            bakVideoTree.ViewModel.Tree.PreFilter = a => a.IsShadowDev.Equals("1");
            bakVideoTree.ViewModel.Tree.IsExceptExdomain = true;
            bakVideoTree.ViewModel.Tree.ShowDeviceType = IVSDeviceType.VideoIn;

            // Add, edit and delete all start disabled.
            this.CanAdd = false;
            this.CanEdit = false;
            this.CanDelete = false;
            // Both collections are created once here; GetAlarmTypes and GetAllLinkages later clear
            // and refill them instead of assigning new ones, so anything bound to these instances
            // keeps seeing the updates.
            this.AlarmTypeList = new ObservableCollection<AlarmTypeForAlarmLinkageDisplay>();
            this.LinkageCurtInfoList = new ObservableCollection<AlarmLinkageQueryEntity>();
            this.IsNewAdd = false;

            // The dialog title is looked up as a localized resource through the FindResource
            // extension.
            this.AlarmLinkageTitle = "NewAddAlarmLinkageTitle".FindResource();

            // Every action view model except OnOffOutputVM, SMSVM and FrontRecordVideoVM receives
            // this instance as its ParentViewModel.
            this.LiveVideoVM = new UserCtrlLiveVideoCfgViewModel() { ParentViewModel = this };
            this.LiveVideoWallVM = new UserCtrlLiveVideoCfgViewModel() { ParentViewModel = this };
            this.OnOffOutputVM = new UserCtrlOnOffOutputCfgViewModel() { };
            this.RecordVideoVM = new UserCtrlRecordVideoCfgViewModel() { ParentViewModel = this };
            this.StopRecordVideoVM = new UserCtrlStopRecordVideoCfgViewModel() { ParentViewModel = this };
            this.BakRecordVideoVM = new UserCtrlRecordBakCfgViewModel() { ParentViewModel = this };
            this.CaptureVM = new UserCtrlCaptureCfgViewModel() { ParentViewModel = this };
            this.EmailVM = new UserCtrlEmailCfgViewModel() { ParentViewModel = this };
            this.MMSVM = new UserCtrlMMSCfgViewModel() { ParentViewModel = this };
            this.SMSVM = new UserCtrlSMSCfgViewModel();
            this.PresetVM = new UserCtrlPresetCfgViewModel() { ParentViewModel = this };
            this.FrontRecordVideoVM = new UserCtrlFrontRecordVideoCfgViewModel() { };

            // Eight child view models are registered in ChildViewModels; OnOffOutputVM, SMSVM,
            // PresetVM and FrontRecordVideoVM are not.
            this.ChildViewModels.Add(this.LiveVideoVM);
            this.ChildViewModels.Add(this.LiveVideoWallVM);
            this.ChildViewModels.Add(this.RecordVideoVM);
            this.ChildViewModels.Add(this.StopRecordVideoVM);
            this.ChildViewModels.Add(this.BakRecordVideoVM);
            this.ChildViewModels.Add(this.CaptureVM);
            this.ChildViewModels.Add(this.EmailVM);
            this.ChildViewModels.Add(this.MMSVM);

            this.Unexpects = new List<ActionTypeEnum>();

            // The command's enabled state depends entirely on CanNext, which checks AlarmTypeList.
            this.NextCommand = new DelegateCommand(NoneProcess, CanNext);
        }


        #region 私有方法


        /// <summary>
        /// 加载报警类型显示到列表
        /// </summary>
        /// <param name="types"></param>
        private void TypesToDisplay(List<AlarmTypeEntity> types)
        {
            // Appends one display entry per type and never clears the list, so repeated calls in
            // the alarm-area branch add up types from every member source type. No duplicate check
            // is made on AlarmType: if two source types both return type A, A appears twice.
            foreach (var t in types)
            {                
                var display = new AlarmTypeForAlarmLinkageDisplay();
                // Uses the server-supplied name when there is one. Otherwise it looks up a
                // localized name from the AlarmType key and writes it back into the entity, so
                // later reads of AlarmTypeName give the same text.
                if (!string.IsNullOrEmpty(t.AlarmTypeName))
                {
                    display.Name = t.AlarmTypeName;
                }
                else
                {
                    display.Name = t.AlarmType.FindResouce();
                    t.AlarmTypeName = display.Name;
                }
                // A type that already has a linkage is shown checked but disabled. For example, if
                // LinkageCurtInfoList holds a linkage for type A, A gets Checked=true and
                // Enabled=false, and CanNext and AddLinkages skip it.
                var result = this.AlarmTypeLinkageExists(t.AlarmType);
                display.Checked = result;
                display.Enabled = !result;
                display.AlarmTypeInfo = t;

                this.AlarmTypeList.Add(display);
            }
        }

        /// <summary>
        /// Joins with a comma and leaves out the separator when filter is null or empty:
        /// AppendStr("", "b") gives "b", and AppendStr("a", "b") gives "a,b".
        /// </summary>
        private string AppendStr(string filter, string s)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return s;
            }
            else
            {
                return string.Format("{0},{1}", filter, s);
            }
        }

        /// <summary>
        /// Starts from one fixed code and appends a second one when the main device template is
        /// missing, has no abilities or Intelligent entry, or has IsIntelligent set to Disabel;
        /// such a device yields "010202,010201". The result goes to GetAllAlarmTypesWithAlarmInType
        /// as its filter.
        /// </summary>
        private string GetAlarmFilter(string devModelType, string devProtocolType)
        {
            string ret = "010202";
            var deviceTemplateBusiness = new DeviceTemplateBusiness();
            var mainDev = deviceTemplateBusiness.GetMainDevice(devModelType, devProtocolType);
            if (mainDev == null || mainDev.DeviceAblities == null || mainDev.DeviceAblities.Intelligent == null ||
                mainDev.DeviceAblities.Intelligent.IsIntelligent == DeviceAblitiesType.Disabel)
            {
                ret = AppendStr(ret, "010201");
                LogService.Debug(string.Format(" Intelligent configuration wrong or disable, filter : {0}", ret));
            }
            return ret;
        }

        #endregion

        /// <summary>
        /// 加载报警类型，判断报警类型联动是否已经设置过，如果已定义，则选中不可用
        /// </summary>
        public bool GetAlarmTypes()
        {
            // Logs the current state, then clears AlarmTypeList, so each call replaces the
            // previous types instead of adding to them.
            LogBasicInfo("GetAlarmTypes");
            this.AlarmTypeList.Clear();

            // 90.ToString("D2") is "90". Any other source type takes the single-query branch,
            // while "90" gathers the types of every alarm input under the area.
            if (AlarmInType != 90.ToString("D2"))
            {
                //对于非报警区域的报警
                try
                {
                    // The filter stays null unless a device model is known and the source type is
                    // "01". For example, "01" with DevModelType set uses GetAlarmFilter, while
                    // "02" is queried with a null filter.
                    var filter = default(string);
                    if (!string.IsNullOrEmpty(DevModelType) && AlarmInType == 1.ToString("D2"))
                    {
                        filter = GetAlarmFilter(DevModelType, DevProtocolType);
                    }

                    var typeList = business.GetAllAlarmTypesWithAlarmInType(AlarmInType, filter);
                    if (null == typeList)
                    {
                        LogService.Debug(" Get all types fail not for alarm area.");
                    }

                    TypesToDisplay(typeList);
                }
                catch (IVSException ex)
                {
                    // An IVSException is shown to the user and the method returns false without
                    // writing the end log.
                    MessageBoxDialog.ShowIVSException(ex);
                    return false;
                }
            }
            else
            {
                //特殊处理，取当前报警区域下有的报警类型
                try
                {
                    // 获取区域下的报警类型时，要搜索下级报警输入中的报警类型
                    AlarmAreaEntity areainfo = alarmBusiness.SearchAlarmAreaInfo(this.DomainCode, this.AlarmAreaId);
                    if (null == areainfo)
                    {
                        LogService.Debug(" Get alarm area's alarm types fail.");
                    }

                    // Collects the distinct source types of the area's alarm inputs, so each type
                    // is queried only once; inputs of types A, A and B give [A, B].
                    List<AlarmInTypeEnum> allAlarmInTypes = new List<AlarmInTypeEnum>();
                    // 取出报警区域的下级报警源类型还支持的报警类型
                    if (areainfo != null && null != areainfo.AlarmInList)
                    {
                        foreach (var alarminin in areainfo.AlarmInList)
                        {
                            var type = alarminin.AlarmInType.Value;
                            if (!allAlarmInTypes.Contains(type))
                            {
                                allAlarmInTypes.Add(type);
                            }
                        }
                    }

                    // 防止循环引用，不能搜索报警区域的联动
                    foreach (var type in allAlarmInTypes)
                    {
                        if (type == AlarmInTypeEnum.ALARM_AREA)
                        {
                            continue;
                        }
                        // The enum value is cast to int and padded to two digits, so a value of 2
                        // becomes "02", the same form AlarmInType uses.
                        var alarmIn = ((int)type).ToString("D2");
                        // 没有传报警资源的设备编码和报警源类型
                        var typeList = business.GetAllAlarmTypesWithAlarmInType(alarmIn, null);
                        if (null == typeList)
                        {
                            LogService.Debug(string.Format(" Get {0}'s types fail not for alarm area.", alarmIn));
                        }

                        // Types from every member source type go into the same list, and each is
                        // checked against the area's existing linkages.
                        TypesToDisplay(typeList);
                    }
                }
                catch (IVSException ex)
                {
                    // If a query fails partway through the loop, entries added for earlier member
                    // types stay in AlarmTypeList while the method returns false.
                    MessageBoxDialog.ShowIVSException(ex);
                    return false;
                }
            }

            LogBasicInfo("GetAlarmTypes", true);
            this.LogAlarmTypeList();
            return true;
        }

        /// <summary>
        /// 判断当前选择的报警子类型是不是智能类型
        /// </summary>
        /// <returns>true-是智能类型，且支持联动；false-不支持联动</returns>
        public bool IsIntelligentAlarmType()
        {
            // 只有摄像头的报警子类型才支持智能类型
            var parentAlarmType = this.AlarmInType;
            // Any source type other than "01" counts as supported without calling the business
            // layer.
            if (parentAlarmType != 1.ToString("D2"))
            {
                return true;
            }

            // Asks the business layer for the intelligent alarm types under "0102"; a null answer
            // is treated as supported.
            var alarmTypes = business.GetIntelligentAlarmType(parentAlarmType, "0102");
            if (null == alarmTypes)
            {
                return true;
            }

            // Returns true only when the selected row's AlarmType matches one of the returned
            // entries, and false otherwise, including when the list is empty.
            var alarmType = this.SelectedRow.AlarmType;
            foreach (var type in alarmTypes)
            {
                if (type.AlarmType == alarmType)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断选择的报警子类型是否有智能类型
        /// </summary>
        public bool IsSelectedIntelligentAlarmType()
        {
            // 只有摄像头的报警子类型才支持智能类型
            var parentAlarmType = this.AlarmInType;
            // As in IsIntelligentAlarmType, any source type other than "01" returns true straight
            // away.
            if (parentAlarmType != 1.ToString("D2"))
            {
                return true;
            }

            // Only types the user can still change (checked and enabled) are examined. The method
            // returns true when any of them has an AlarmCategory starting with "0102", and false
            // when none does.
            foreach (var type in AlarmTypeList)
            {
                if (type.Checked && type.Enabled)
                {
                    var t = type.AlarmTypeInfo.AlarmCategory;
                    if (t.StartsWith("0102"))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 是否选择输入设备
        /// </summary>
        /// <returns>true-是输入，且支持联动；false-不支持联动</returns>
        public bool IsSeletedInputDevice()
        {
            var parentAlarmType = this.AlarmInType;
            // Unlike the two checks above, a source type other than "02" gives false here.
            if (parentAlarmType != 2.ToString("D2"))
                return false;

            foreach (var type in AlarmTypeList)
            {
                if (type.Checked && type.Enabled)
                {
                    // The match is an exact, case-sensitive comparison of the type key with
                    // "ALARM_TYPE_DI" among the checked and enabled entries.
                    if (type.AlarmTypeInfo.AlarmType.Equals("ALARM_TYPE_DI"))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 报警联动设置
        /// </summary>
        /// <param name="actions">报警联动设置列表</param>
        public bool AddLinkages(List<AlarmLinkageActionEntity> actions)
        {
            LogBasicInfo("AddLinkages");
            LogActionList(actions);
            // One entity is reused for every selected type: only AlarmType changes between
            // AddLinkage calls, and the same action list and source code and type are sent each
            // time.
            var entity = new AlarmLinkageAddEntity();
            bool isEmpty = true;
            entity.ActionList = actions;
            entity.AlarmInCode = AlarmInCode;
            entity.AlarmInType = AlarmInType;
            try
            {
                // Sends one add request per checked and enabled type. For example, with A enabled
                // and checked, B disabled and checked, and C enabled but unchecked, only A is
                // sent.
                foreach (var t in AlarmTypeList)
                {
                    if (t.Checked && t.Enabled)
                    {
                        entity.AlarmType = t.AlarmTypeInfo.AlarmType;
                        business.AddLinkage(entity);
                        isEmpty = false;
                    }
                }
                // If nothing was sent, the user is asked to choose a type and the method returns
                // false.
                if (isEmpty)
                {
                    MessageBoxDialog.ShowMessage("PleaseSelectAlarmTypeForLinkage".FindResource(), "Hint".FindResource());
                    return false;
                }
            }
            catch (IVSException ex)
            {
                // If a request throws partway through, the types already added stay stored while
                // the method returns false.
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }

            LogBasicInfo("AddLinkages", true);
            return true;
        }


        /// <summary>
        /// 删除报警联动设置
        /// </summary>
        public bool DeleteLinkages()
        {
            LogBasicInfo("DeleteLinkages");
            this.LogLinkageList();

            // Works on the rows whose IsChecked is set, not on SelectedRow; with none checked the
            // user gets a hint and nothing is sent.
            var lst = this.GetSelects();
            if (lst.Count == 0)
            {
                MessageBoxDialog.ShowMessage("PleaseSelectLinkageForDelete".FindResource(), "Hint".FindResource());
                return false;
            }

            // Returns false without sending anything when the user cancels the confirmation.
            if (!MessageBoxDialog.AskConfirmOrCancelQuestion("ConfirmToDeleteSelectedAlarmLinkage".FindResource(), "ConfirmToDelete".FindResource()))
            {
                return false;
            }

            try
            {
                // Sends one delete per row and removes a row locally only when DelLinage returns
                // true, so rows the call does not confirm stay in the list.
                foreach (var al in lst)
                {
                    AlarmLinkageDelDtlRequestEntity entity = new AlarmLinkageDelDtlRequestEntity();
                    entity.Id = al.Id;
                    entity.AlarmInCode = AlarmInCode;
                    entity.AlarmInType = AlarmInType;
                    entity.AlarmType = al.AlarmType;
                    if (business.DelLinage(entity))
                    {
                        LinkageCurtInfoList.Remove(al);
                    }
                }
            }
            catch (IVSException ex)
            {
                // An exception ends the loop; rows deleted before it stay removed from the list,
                // and CanEdit and CanDelete are left as they were.
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }

            // After deletion no row may still be selected, so edit and delete are turned off.
            this.CanEdit = false;
            this.CanDelete = false;

            LogBasicInfo("DeleteLinkages", true);
            this.LogLinkageList();

            return true;
        }

        /// <summary>
        /// 报警联动设置修改
        /// </summary>
        public bool ModLinkage(List<AlarmLinkageActionEntity> actions)
        {
            LogBasicInfo("ModLinkage");
            // The modify request takes Id and AlarmType from the selected row and the source code
            // and type from this view model, so the change applies to that one linkage.
            AlarmLinkageQueryEntity selectedRow = null;
            selectedRow = SelectedRow;

            LogActionList(actions);
            AlarmLinkageModifyEntity entity = new AlarmLinkageModifyEntity();
            entity.ActionList = actions;
            entity.Id = selectedRow.Id;
            entity.AlarmInCode = AlarmInCode;
            entity.AlarmType = selectedRow.AlarmType;
            entity.AlarmInType = AlarmInType;

            try
            {
                // Only an IVSException makes this method return false.
                business.ModLinkage(entity);
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }

            LogBasicInfo("ModLinkage", true);
            return true;
        }

        /// <summary>
        /// 根据报警源获取报警联动列表
        /// </summary>
        public bool GetAllLinkages()
        {
            LogBasicInfo("GetAllLinkages");
            // Edit and delete are turned off and the list is cleared before the query, so after a
            // failure the list stays empty.
            this.CanEdit = false;
            this.CanDelete = false;
            this.LinkageCurtInfoList.Clear();

            try
            {
                var curtList = business.GetAllLinkages(AlarmInCode, AlarmInType);
                // A null or empty result returns true early, which leaves an empty list and skips
                // the end log.
                if (curtList == null || curtList.Count == 0)
                {
                    return true;
                }

                foreach (var a in curtList)
                {
                    // Missing names are filled from the localized resource for the AlarmType key,
                    // the same fallback TypesToDisplay uses.
                    if (string.IsNullOrEmpty(a.AlarmTypeName))
                    {
                        a.AlarmTypeName = a.AlarmType.FindResouce();
                    }
                    LinkageCurtInfoList.Add(a);
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }

            LogBasicInfo("GetAllLinkages", true);
            this.LogLinkageList();

            return true;
        }

        /// <summary>
        /// 获取报警联动详情
        /// </summary>
        public AlarmLinkageDetailResponseEntity GetLinkageDetail()
        {
            // The log label uses the return type's name instead of the method name.
            LogBasicInfo("AlarmLinkageDetailResponseEntity");

            AlarmLinkageDetailResponseEntity entity = null;
            try
            {
                // Builds the same request type that DeleteLinkages uses, from SelectedRow and the
                // source properties.
                AlarmLinkageDelDtlRequestEntity req = new AlarmLinkageDelDtlRequestEntity();
                req.Id = SelectedRow.Id;
                req.AlarmInCode = AlarmInCode;
                req.AlarmInType = AlarmInType;
                req.AlarmType = SelectedRow.AlarmType;
                entity = business.GetLinkageDetail(req);

                LogActionList(entity.ActionList);

                // AlarmTypeName is copied from the row only after the detail call succeeds.
                AlarmTypeName = SelectedRow.AlarmTypeName;
            }
            catch (IVSException ex)
            {
                // When GetLinkageDetail throws, entity stays null and that null is returned, so
                // callers must check for it.
                MessageBoxDialog.ShowIVSException(ex);
            }

            LogBasicInfo("AlarmLinkageDetailResponseEntity", true);
            return entity;
        }

        /// <summary>
        /// 报警类型联动是否已存在
        /// </summary>
        /// <param name="alarmType"></param>
        /// <returns></returns>
        private bool AlarmTypeLinkageExists(string alarmType)
        {
            // A linear scan with exact string equality on AlarmType; an empty LinkageCurtInfoList
            // makes every type unlocked.
            bool result = false;
            foreach (var al in this.LinkageCurtInfoList)
            {
                if (al.AlarmType == alarmType)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 获取当前选择行
        /// </summary>
        /// <returns></returns>
        public List<AlarmLinkageQueryEntity> GetSelects()
        {
            // Builds a new list, so DeleteLinkages can remove rows from LinkageCurtInfoList while
            // it loops over this copy without changing the collection being enumerated.
            var lst = new List<AlarmLinkageQueryEntity>();
            foreach (var i in LinkageCurtInfoList)
            {
                if (i.IsChecked)
                {
                    lst.Add(i);
                }
            }
            return lst;
        }


        /// <summary>
        /// 打印基本信息
        /// </summary>
        /// <param name="funcName">调用的函数名</param>
        /// <param name="end">为真时表示调用结束</param>
        private void LogBasicInfo(string funcName, bool end = false)
        {
            // Builds one multi-line debug entry: end=true writes "After call X", otherwise "Start
            // call X", followed by the source and dialog properties.
            string doLog = "\n AlarmLinkageViewModel Information ";
            if (end)
            {
                doLog += string.Format("After call {0}\n", funcName);
            }
            else
            {
                doLog += string.Format("Start call {0}\n", funcName);
            }
            doLog += string.Format("{0:-22} : {1}\n", "    AlarmInName", AlarmInName);
            doLog += string.Format("{0:-22} : {1}\n", "    AlarmInCode", AlarmInCode);
            doLog += string.Format("{0:-22} : {1}\n", "    AlarmInType", AlarmInType);
            doLog += string.Format("{0:-22} : {1}\n", "    AlarmTypeName", AlarmTypeName);
            doLog += string.Format("{0:-22} : {1}\n", "    IsNewAdd", IsNewAdd.ToString());
            LogService.Debug(doLog);
        }

        private void LogAlarmTypeList()
        {
            string doLog = "\n AlarmTypeList\n";
            foreach (var a in this.AlarmTypeList)
            {
                // Each entry's AlarmTypeInfo is read without a null check, so every entry must
                // come from TypesToDisplay, which always sets it.
                doLog += string.Format("{0:-22} : {1}\n", "    AlarmTypeId", a.AlarmTypeInfo.Id);
                doLog += string.Format("{0:-22} : {1}\n", "    AlarmTypeName", a.Name);
                doLog += string.Format("{0:-22} : {1}\n", "    AlarmType", a.AlarmTypeInfo.AlarmType);
                doLog += string.Format("{0:-22} : {1}\n", "    IsSelected", a.Checked);
                doLog += "    ---------------------------------------------------------------------\n";
            }
            LogService.Debug(doLog);
        }

        private void LogLinkageList()
        {
            string doLog = "\n LinkageCurtInfoList\n";
            foreach (var a in this.LinkageCurtInfoList)
            {
                // Logs one block per linkage, including IsChecked, so the log shows which rows a
                // delete was about to act on.
                doLog += string.Format("{0:-22} : {1}\n", "    LinkageId", a.Id);
                doLog += string.Format("{0:-22} : {1}\n", "    AlarmInCode", a.AlarmInCode);
                doLog += string.Format("{0:-22} : {1}\n", "    AlarmType", a.AlarmType);
                doLog += string.Format("{0:-22} : {1}\n", "    IsChecked", a.IsChecked);
                doLog += "    ---------------------------------------------------------------------\n";
            }
            LogService.Debug(doLog);
        }


        private void LogActionList(List<AlarmLinkageActionEntity> actions)
        {
            // A null action list gets a single line and the method returns; inside an action, a
            // null DevList or UserList is logged as empty instead of skipped.
            if (actions == null)
            {
                LogService.Debug("\n ActionList is null\n");
                return;
            }
            string doLog = "\n ActionList\n";
            foreach (var a in actions)
            {
                doLog += string.Format("{0:-22} : {1}\n", "    ActionType", a.ActionType.ToString());
                doLog += string.Format("{0:-22} : {1}\n", "    ActionBranch", a.ActionBranch.ToString());
                doLog += string.Format("{0:-22} : {1}\n", "    GlobalParam", a.GlobalParam);
                if (null == a.DevList)
                {
                    doLog += "    Device List is empty\n";
                }
                else
                {
                    doLog += "    Device List:\n";
                    // Nested device entries are indented further and closed by a shorter separator
                    // to set them apart from the action separator.
                    foreach (var b in a.DevList)
                    {
                        doLog += string.Format("{0:-22} : {1}\n", "        DevCode", b.DevCode);
                        doLog += string.Format("{0:-22} : {1}\n", "        Param", b.Param);
                        doLog += "        ------------------------------------------\n";
                    }
                }

                if (null == a.UserList)
                {
                    doLog += "    User List is empty\n";
                }
                else
                {
                    doLog += "    User List:\n";
                    foreach (var b in a.UserList)
                    {
                        // Each user is logged with its id and domain code, one block per user.
                        doLog += string.Format("{0:-22} : {1}\n", "        UserId", b.UserId);
                        doLog += string.Format("{0:-22} : {1}\n", "        UserDomain", b.UserDomainCode);
                        doLog += "        ------------------------------------------\n";
                    }
                }

                doLog += "    ---------------------------------------------------------------------\n";
            }
            LogService.Debug(doLog);
        }
    }
}
