/*
 * Backs the alarm type management screen: it holds the filter selections, the drop-down sources
 * for device type, alarm category and alarm level, the result grid rows and the pager counters.
 * The constructor builds the sources, and then either SearchAllAlarmTypeInfo (no filters, category
 * "01") or Search (the user's filters) fills the grid. Both searches write the current page into
 * the shared business object, zero its counters, run SearchByConditions, and then copy the
 * counters back into the pager properties. Each row's category and device type codes are turned
 * into display text by a reverse lookup in the code dictionaries.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums.Alarm;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Common.Utils;
using DevExpress.Xpf.Grid;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class AlarmTypeViewModel : IVSViewModelBase
    {
        #region property
        /// <summary>
        /// 查询报警类型
        /// </summary>
        public string SearchAlarmTypeModel
        {
            get { return Get(() => SearchAlarmTypeModel); }
            set { Set(() => SearchAlarmTypeModel, value); }
        }

        /// <summary>
        /// 查询设备类型
        /// </summary>
        public string SearchDeviceType
        {
            get { return Get(() => SearchDeviceType); }
            set { Set(() => SearchDeviceType, value); }
        }

        /// <summary>
        /// 报警等级
        /// </summary>
        public string SearchAlarmTypeLevel
        {
            get { return Get(() => SearchAlarmTypeLevel); }
            set { Set(() => SearchAlarmTypeLevel, value); }
        }

        /// <summary>
        /// 报警类型对象
        /// </summary>
        public ObservableCollection<AlarmTypeEntity> AlarmTypeInfoList
        {
            get { return Get(() => AlarmTypeInfoList); }
            set { Set(() => AlarmTypeInfoList, value); }
        }

        /// <summary>
        /// 报警类型
        /// </summary>
        public Dictionary<string, string> AlarmTypeModelList
        {
            get { return Get(() => AlarmTypeModelList); }
            set { Set(() => AlarmTypeModelList, value); }
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        public Dictionary<string, string> DeviceTypeList
        {
            get { return Get(() => DeviceTypeList); }
            set { Set(() => DeviceTypeList, value); }
        }

        /// <summary>
        /// 报警类型级别
        /// </summary>
        public ObservableCollection<AlarmLevelEntity> AlarmTypeLevelList
        {
            get { return Get(() => AlarmTypeLevelList); }
            set { Set(() => AlarmTypeLevelList, value); }
        }

        /// <summary>
        /// 报警类型级别对象
        /// </summary>
        public int SelectedIndexOfAlarmTypeLevel
        {
            get { return Get(() => SelectedIndexOfAlarmTypeLevel); }
            set { Set(() => SelectedIndexOfAlarmTypeLevel, value); }
        }

        /// <summary>
        /// 报警类型对象
        /// </summary>
        public int SelectedIndexOfAlarmTypeModel
        {
            get { return Get(() => SelectedIndexOfAlarmTypeModel); }
            set { Set(() => SelectedIndexOfAlarmTypeModel, value); }
        }

        /// <summary>
        /// 设备类型对象
        /// </summary>
        public int SelectedIndexOfDeviceType
        {
            get { return Get(() => SelectedIndexOfDeviceType); }
            set { Set(() => SelectedIndexOfDeviceType, value); }
        }

        /// <summary>
        /// 报警类型对象
        /// </summary>
        public AlarmTypeEntity SelectedRowItem
        {
            get { return Get(() => SelectedRowItem); }
            set { Set(() => SelectedRowItem, value); }
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public HelpInfoEntity ResHelpInfoEntity
        {
            get { return Get(() => ResHelpInfoEntity); }
            set { Set(() => ResHelpInfoEntity, value); }
        }

        /// <summary>
        /// 获取或设置当前记录条数
        /// </summary>
        public uint CurrentItem
        {
            get { return Get(() => CurrentItem); }
            set { Set(() => CurrentItem, value); }
        }

        /// <summary>
        /// 获取或设置当前页码
        /// </summary>
        public uint CurPageNum
        {
            get { return Get(() => CurPageNum); }
            set { Set(() => CurPageNum, value); }
        }

        /// <summary>
        /// 获取或设置记录总数
        /// </summary>
        public uint TotalNumber
        {
            get { return Get(() => TotalNumber); }
            set { Set(() => TotalNumber, value); }
        }

        /// <summary>
        /// 获取或设置总页数
        /// </summary>
        public uint TotalPage
        {
            get { return Get(() => TotalPage); }
            set { Set(() => TotalPage, value); }
        }

        /// <summary>
        /// 查询标志(0:默认查询  1:条件查询)
        /// </summary>
        public int intSearchFlag
        {
            get { return Get(() => intSearchFlag); }
            set { Set(() => intSearchFlag, value); }
        }
        #endregion

        #region service agent
        /// <summary>
        /// Paging goes through this object's Index* fields: they are set before each
        /// SearchByConditions call and read after it. Calls that share this instance therefore
        /// share paging state.
        /// </summary>
        public AlarmTypeManagementBusiness alarmTypeManagementBusiness = new AlarmTypeManagementBusiness();

        private AlarmLevelBusiness alarmLevelBusiness = new AlarmLevelBusiness();
        #endregion

        #region ctor
        /// <summary>
        /// 构造函数
        /// </summary>
        public AlarmTypeViewModel()
        {
            // Order matters here: the dictionaries and the level list must be created before
            // SetInitSourceValue and SearchAlarmTypeLevelInfoList run, because both begin by
            // calling Clear on them.
            intSearchFlag = 0;
            // 设置页码控件默认参数
            SetParametersOfCtrlPager();

            AlarmTypeModelList = new Dictionary<string, string>();
            DeviceTypeList = new Dictionary<string, string>();
            AlarmTypeLevelList = new ObservableCollection<AlarmLevelEntity>();
            AlarmTypeInfoList = new ObservableCollection<AlarmTypeEntity>();
            SetInitSourceValue();
            SearchAlarmTypeLevelInfoList(); 

            // Index 0 is the "All" entry in each source, so a new view starts with no filter
            // selected.
            SelectedIndexOfAlarmTypeModel = 0;
            SelectedIndexOfDeviceType = 0;
            SelectedIndexOfAlarmTypeLevel = 0; 
        }
        #endregion

        #region public Method

        /// <summary>
        /// 设置分页
        /// </summary>
        public void SetParametersOfCtrlPager()
        {
            // Pager defaults are page 1 of 1 with no records; Reset restores the same state.
            CurrentItem = 0;
            CurPageNum = 1;
            TotalNumber = 0;
            TotalPage = 1;
        }
        #endregion
        
        #region private method

        /// <summary>
        /// 查询指定报警类型的说明信息
        /// </summary>
        public bool SearchHelpInfoOfSpecifiedAlarmType()
        {
            try
            {
                // SelectedRowItem must be set before this call, since its Id and name are read
                // without a null check. Only IVSException is caught; any other exception reaches
                // the caller.
                ResHelpInfoEntity = alarmTypeManagementBusiness.SearchHelpInfoOfSpecifiedAlarmType(SelectedRowItem.Id, HelpInfoSourceTypeEnum.ALARM_TYPE);
                if (null == ResHelpInfoEntity)
                {
                    // When no help text is stored, a blank entry tied to the selected alarm type
                    // is built, so callers always receive a non-null entity to show or edit.
                    ResHelpInfoEntity = new HelpInfoEntity();
                    ResHelpInfoEntity.SourceId = SelectedRowItem.Id;
                    ResHelpInfoEntity.HelpInfo = string.Empty; 
                    ResHelpInfoEntity.SourceType = HelpInfoSourceTypeEnum.ALARM_TYPE;
                    ResHelpInfoEntity.SourceName = SelectedRowItem.AlarmTypeName;
                }

                return true;
            }
            catch (JALLATIX.EIVS.CoreService.Exceptions.IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }

        /// <summary>
        /// 查询报警级别信息
        /// </summary>
        public void SearchAlarmTypeLevelInfoList()
        {
            try
            {
                AlarmTypeLevelList.Clear();
                // The list is replaced by the business result. If GetAlarmLevelList throws, the
                // cleared and still empty list stays, and Search handles that case through its
                // Count check.
                AlarmTypeLevelList = new ObservableCollection<AlarmLevelEntity>(alarmLevelBusiness.GetAlarmLevelList());

                AlarmLevelEntity obj = new AlarmLevelEntity();
                obj.AlarmLevelName = StringExtensions.FindResource("UnAssigned");
                obj.Id = 0;
                // "UnAssigned" (Id 0) is inserted first and "All" (Id -1) is then inserted ahead
                // of it, giving All at index 0 and UnAssigned at index 1, followed by the real
                // levels.
                AlarmTypeLevelList.Insert(0, obj);

                obj = new AlarmLevelEntity();
                obj.AlarmLevelName = StringExtensions.FindResource("All");
                obj.Id = -1;
                AlarmTypeLevelList.Insert(0, obj);
            }
            catch (JALLATIX.EIVS.CoreService.Exceptions.IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        /// <summary>
        /// 查询报警类型信息
        /// </summary>
        public bool SearchAllAlarmTypeInfo()
        {
            try
            {
                // Default query: the device type and level filters are empty and the category is
                // "01", the value SetInitSourceValue maps to "All".
                intSearchFlag = 0;
                alarmTypeManagementBusiness.IndexCurrentPagenum = (int)CurPageNum;
                alarmTypeManagementBusiness.IndexCurRecordnum = 0;
                alarmTypeManagementBusiness.IndexTotalnumber = 0;
                alarmTypeManagementBusiness.IndexTotalPages = 0;

                // The grid is cleared before the query, so it stays empty if the query throws.
                AlarmTypeInfoList.Clear();
                ObservableCollection<AlarmTypeEntity> res = alarmTypeManagementBusiness.SearchByConditions(string.Empty, string.Empty, "01");

                foreach (AlarmTypeEntity temp in res)
                {
                    temp.AlarmCategoryName = this.GetSpecifiedKeyByValue(temp.AlarmCategory, this.AlarmTypeModelList);
                    // The device code is prefixed with "0" to match the dictionary values, so an
                    // AlarmInType of "1" becomes "01" and resolves to the CameraDevice text. An
                    // unmatched code yields an empty name.
                    temp.AlarmInTypeName = this.GetSpecifiedKeyByValue("0" + temp.AlarmInType, this.DeviceTypeList);
                    // A level name already supplied is kept. Level "0" means no level and shows
                    // blank; any other value becomes a resource key, so "3" looks up
                    // "ALARM_LEVEL_NAME3".
                    if (string.IsNullOrEmpty(temp.AlarmLevelName))
                    {
                        if (temp.AlarmLevelValue == "0")
                        {
                            temp.AlarmLevelName = string.Empty;
                        }
                        else
                        {
                            temp.AlarmLevelName = ("ALARM_LEVEL_NAME" + temp.AlarmLevelValue).FindResource();
                        }
                    }

                    AlarmTypeInfoList.Add(temp);
                }

                // The pager values are read only after SearchByConditions, which is expected to
                // have filled the Index* counters that were zeroed above.
                CurrentItem = (uint)alarmTypeManagementBusiness.IndexCurRecordnum;
                TotalPage = (uint)alarmTypeManagementBusiness.IndexTotalPages;
                TotalNumber = (uint)alarmTypeManagementBusiness.IndexTotalnumber;

                return true;
            }
            catch (JALLATIX.EIVS.CoreService.Exceptions.IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }

        /// <summary>
        /// 查询报警类型信息
        /// </summary>
        public bool Search()
        {
            try
            {
                intSearchFlag = 1;

                alarmTypeManagementBusiness.IndexCurrentPagenum = (int)CurPageNum;
                alarmTypeManagementBusiness.IndexCurRecordnum = 0;
                alarmTypeManagementBusiness.IndexTotalnumber = 0;
                alarmTypeManagementBusiness.IndexTotalPages = 0;
                // An empty level list means no level filter. Otherwise the selected index must lie
                // inside the list, and Id -1 (the "All" entry) is also turned into an empty
                // filter.
                if (this.AlarmTypeLevelList.Count == 0)
                {
                    this.SearchAlarmTypeLevel = string.Empty;
                }
                else
                {
                    this.SearchAlarmTypeLevel = this.AlarmTypeLevelList[this.SelectedIndexOfAlarmTypeLevel].Id.ToString();
                    if (this.SearchAlarmTypeLevel == "-1")
                    {
                        this.SearchAlarmTypeLevel = string.Empty;
                    }
                }

                string searchDeviceType = string.Empty;
                // "00000" is the device type value for "All", so it is sent as an empty string,
                // meaning no device filter.
                if (this.SearchDeviceType != "00000")
                {
                    searchDeviceType = this.SearchDeviceType;
                }

                AlarmTypeInfoList.Clear();
                // SearchAlarmTypeModel is passed as it stands, so choosing the "All" category
                // sends "01", the same value the default query uses.
                ObservableCollection<AlarmTypeEntity> res = alarmTypeManagementBusiness.SearchByConditions(searchDeviceType, this.SearchAlarmTypeLevel, this.SearchAlarmTypeModel);

                foreach (AlarmTypeEntity temp in res)
                {
                    temp.AlarmCategoryName = this.GetSpecifiedKeyByValue(temp.AlarmCategory, this.AlarmTypeModelList);
                    temp.AlarmInTypeName = this.GetSpecifiedKeyByValue("0" + temp.AlarmInType, this.DeviceTypeList);
                    // An empty type name is filled by a resource lookup that uses the AlarmType
                    // code as the key.
                    if (string.IsNullOrEmpty(temp.AlarmTypeName))
                    {
                        temp.AlarmTypeName = temp.AlarmType.FindResource();
                    }

                    if (string.IsNullOrEmpty(temp.AlarmLevelName))
                    {
                        if (temp.AlarmLevelValue == "0")
                        {
                            temp.AlarmLevelName = string.Empty;
                        }
                        else
                        {
                            temp.AlarmLevelName = ("ALARM_LEVEL_NAME" + temp.AlarmLevelValue).FindResource();
                        }
                    }

                    AlarmTypeInfoList.Add(temp);
                }

                CurrentItem = (uint)alarmTypeManagementBusiness.IndexCurRecordnum;
                TotalPage = (uint)alarmTypeManagementBusiness.IndexTotalPages;
                TotalNumber = (uint)alarmTypeManagementBusiness.IndexTotalnumber;
                return true;
            }
            catch (JALLATIX.EIVS.CoreService.Exceptions.IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }

        /// <summary>
        /// 重置功能
        /// </summary>
        public void Reset()
        {
            // Only the selections, the grid and the pager are reset. The SearchX strings keep
            // their values until the bound selections change them.
            this.SelectedIndexOfAlarmTypeLevel = 0;
            this.SelectedIndexOfAlarmTypeModel = 0;
            this.SelectedIndexOfDeviceType = 0;
            this.AlarmTypeInfoList.Clear();
            this.SetParametersOfCtrlPager();
        }

        /// <summary>
        /// 根据Value获取相应的Key
        /// </summary>
        /// <param name="strValue">指代字符String</param>
        /// <param name="di">指定字符数组</param>
        /// <returns>指定字符串</returns>
        private string GetSpecifiedKeyByValue(string strValue, Dictionary<string, string> di)
        {
            string result = "";
            // This is a linear scan that returns the key of the first entry whose value matches,
            // or "" when none does. In the tables built below each value is unique, so the first
            // match is the only one.
            foreach (KeyValuePair<string, string> kvp in di)
            {
                if (kvp.Value == strValue)
                {
                    result = kvp.Key;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 初始化设备类型和报警类型数据源
        /// </summary>
        private void SetInitSourceValue()
        {
            this.DeviceTypeList.Clear();
            // Keys are localized display texts and values are codes. Dictionary.Add throws
            // ArgumentException if two resources resolve to the same text.
            this.DeviceTypeList.Add(StringExtensions.FindResource("All"), "00000");
            this.DeviceTypeList.Add(StringExtensions.FindResource("CameraDevice"), "01");
            this.DeviceTypeList.Add(StringExtensions.FindResource("OnOffAlarmInDevice"), "02");
            this.DeviceTypeList.Add(StringExtensions.FindResource("PeripheralAlarmDevice"), "09");
            
            this.AlarmTypeModelList.Clear();
            // The category codes are hierarchical: "01" is everything, four-digit codes are
            // groups, and the six-digit "0102xx" codes sit under "0102" (intelligence analysis).
            this.AlarmTypeModelList.Add(StringExtensions.FindResource("All"), "01");
            this.AlarmTypeModelList.Add(StringExtensions.FindResource("CommonBusinessAlarm"), "0101");
            this.AlarmTypeModelList.Add(StringExtensions.FindResource("IntelligenceAnalysisAlarm"), "0102");
            this.AlarmTypeModelList.Add(StringExtensions.FindResource("ActionAnalysisAlarm"), "010201");
            this.AlarmTypeModelList.Add(StringExtensions.FindResource("FaceRecognizeAlarm"), "010202");
            this.AlarmTypeModelList.Add(StringExtensions.FindResource("VideoQualityAlarm"), "010203");
            this.AlarmTypeModelList.Add(StringExtensions.FindResource("ThirdAccessInAlarm"), "0103");
        }

        #endregion
    }
}
