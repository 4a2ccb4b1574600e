/*
 * Holds the criteria for a playback recording search and turns them into paged query requests.
 * Setting Mode fills four behavior flags from a fixed table. ToPageList reads the camera, time
 * range, search method, storage type, record type and alarm list and builds one PageInfo per alarm
 * type; CameraInfo and AlarmTypeList must be set before it is called.
 * ReplaySearchScenarioInfoEntity is a separate XML-serializable record of a search form's
 * selections: times, selected indexes, record type, key value and alarm type.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    ///  回放查询
    /// </summary>
    public class ReplaySearchEntity
    {
        /// <summary>
        /// 摄像机信息
        /// </summary>
        public RecordCameraEntity CameraInfo { get; set; }

        /// <summary>
        /// 起始时间_Utc
        /// </summary>
        public DateTime FromTimeUtc { get; set; }

        /// <summary>
        /// 终止时间_Utc
        /// </summary>
        public DateTime ToTimeUtc { get; set; }

        /// <summary>
        /// 查询方式
        /// </summary>
        public SearchMethodType SearchMethod { get; set; }

        /// <summary>
        /// 储存方式
        /// </summary>
        public StorageType StorageType { get; set; }

        /// <summary>
        /// 录像类型 	
        /// </summary>
        public string RecordType { get; set; }

        /// <summary>
        /// 报警类型列表
        /// </summary>
        public List<string> AlarmTypeList { get; set; }

        /// <summary>
        /// 操作人id
        /// </summary>
        public string OperatorId { get; set; }

        /// <summary>
        /// 查询条件值
        /// </summary>
        public string SearchKeyValue { get; set; }

        /// <summary>
        /// 解/锁定操作
        /// </summary>
        public LockOperatorType LockOperator { get; set; }

        /// <summary>
        /// 搜索ID
        /// </summary>
        public string SearchId { get; set; }

        /// <summary>
        /// Backing field for Mode. Writing it directly skips the flag assignments done in the
        /// setter.
        /// </summary>
        ReplaySearchModeType mode;
        /// <summary>
        /// 回放查询模式
        /// </summary>
        public ReplaySearchModeType Mode
        {
            get { return mode; }
            // Each listed mode overwrites all four flags. Because the flags have public setters, a
            // flag set before Mode is replaced, and a flag set after Mode overrides the table, so
            // the order of assignment matters.
            set
            {
                mode = value;
                switch (mode)
                {
                    // Common keeps the existing data and only computes line data; it does not
                    // target a panel or start playback.
                    case ReplaySearchModeType.Common:
                        IsNeedClearData = false;
                        IsNeedComputerLineData = true;
                        IsNeedSpecifyPanel = false;
                        IsNeedStartPlay = false;
                        break;
                    // Lock differs from Common only in clearing data first.
                    case ReplaySearchModeType.Lock:
                        IsNeedClearData = true;
                        IsNeedComputerLineData = true;
                        IsNeedSpecifyPanel = false;
                        IsNeedStartPlay = false;
                        break;
                    // Unlock is the only listed mode that skips computing line data; it clears
                    // data and targets a specified panel without starting playback.
                    case ReplaySearchModeType.Unlock:
                        IsNeedClearData = true;
                        IsNeedComputerLineData = false;
                        IsNeedSpecifyPanel = true;
                        IsNeedStartPlay = false;
                        break;
                    // Quick, Alarm and Map set the same values: all four flags are true.
                    case ReplaySearchModeType.Quick:
                        IsNeedClearData = true;
                        IsNeedComputerLineData = true;
                        IsNeedSpecifyPanel = true;
                        IsNeedStartPlay = true;
                        break;
                    case ReplaySearchModeType.Alarm:
                        IsNeedClearData = true;
                        IsNeedComputerLineData = true;
                        IsNeedSpecifyPanel = true;
                        IsNeedStartPlay = true;
                        break;
                    case ReplaySearchModeType.Map:
                        IsNeedClearData = true;
                        IsNeedComputerLineData = true;
                        IsNeedSpecifyPanel = true;
                        IsNeedStartPlay = true;
                        break;

                    // Segment matches Common except that playback starts.
                    case ReplaySearchModeType.Segment:
                        IsNeedClearData = false;
                        IsNeedComputerLineData = true;
                        IsNeedSpecifyPanel = false;
                        IsNeedStartPlay = true;
                        break;
                    // Unlisted values leave the flags as they were, which is false for a fresh
                    // instance.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 是否绘制折线图
        /// </summary>
        public bool IsNeedComputerLineData { get; set; }

        /// <summary>
        /// 是否播放
        /// </summary>
        public bool IsNeedStartPlay { get; set; }

        /// <summary>
        /// 是否设置指定画面
        /// </summary>
        public bool IsNeedSpecifyPanel { get; set; }

        /// <summary>
        /// 画面ID
        /// </summary>
        public int SpecifyPanelWndId { get; set; }

        /// <summary>
        /// 是否需要清空数据
        /// </summary>
        public bool IsNeedClearData { get; set; }
        /// <summary>
        /// 转右查询条件
        /// </summary>
        /// <returns></returns>
        public List<PageInfo> ToPageList()
        {
            List<PageInfo> pageList = new List<PageInfo>();
            // A null list throws here. An empty list gets one empty entry so that a single query
            // without an alarm filter is still produced. This changes AlarmTypeList itself, so it
            // holds one element after the call.
            if (this.AlarmTypeList.Count == 0)
            {
                this.AlarmTypeList.Add(string.Empty);
            }
            foreach (string alarm in AlarmTypeList)
            {
                // Each page asks for rows 1 to 200, with a page size of 200 and RealNum 0.
                PageInfo pageInfo = new PageInfo()
                {
                    FromIndex = 1,
                    ToIndex = 200,
                    PageSize = 200,
                    RealNum = 0,
                    QueryCondition = new QueryCondition()
                    {
                        QueryFieldList = new List<QueryField>()
                    }
                };
                List<QueryField> queryFieldList = pageInfo.QueryCondition.QueryFieldList;
                // CameraInfo must not be null.
                queryFieldList.Add(new QueryField() { Field = "CameraCode", QueryType = QueryType.Exact, Value = CameraInfo.CameraCode });
                queryFieldList.Add(new QueryField() { Field = "NvrCode", QueryType = QueryType.Exact, Value = CameraInfo.NvrCode });
                // Both enums are sent as their integer values.
                queryFieldList.Add(new QueryField() { Field = "QueryType", QueryType = QueryType.Exact, Value = ((int)SearchMethod).ToString() });
                queryFieldList.Add(new QueryField() { Field = "RecordMethod", QueryType = QueryType.Exact, Value = ((int)StorageType).ToString() });
                // An empty alarm entry overwrites the RecordType property with "110", and the
                // value stays after the call. Later entries in the same loop then use "110" too.
                // For example, with ["", "A"] both pages carry RecordType "110".
                if(string.IsNullOrEmpty(alarm))
                {
                    RecordType = "110";
                }
                queryFieldList.Add(new QueryField() { Field = "RecordType", QueryType = QueryType.Exact, Value = RecordType });
                // Times are written as 14-digit year-month-day-hour-minute-second strings. This is
                // the same pattern that RecordLocalFileInfoEntity parses.
                queryFieldList.Add(new QueryField() { Field = "FromTime", QueryType = QueryType.Exact, Value = this.FromTimeUtc.ToString("yyyyMMddHHmmss") });
                // The alarm filter is added only for a non-empty entry, between FromTime and
                // ToTime.
                if (!string.IsNullOrEmpty(alarm))
                {
                    queryFieldList.Add(new QueryField() { Field = "AlarmTypeList", QueryType = QueryType.Exact, Value = alarm });
                }
                queryFieldList.Add(new QueryField() { Field = "ToTime", QueryType = QueryType.Exact, Value = this.ToTimeUtc.ToString("yyyyMMddHHmmss") });
                // The operator fields come from SingletonObj, not from this instance's OperatorId.
                queryFieldList.Add(new QueryField() { Field = "OperatorID", QueryType = QueryType.Exact, Value = SingletonObj.LoginInfo.UserId });
                queryFieldList.Add(new QueryField() { Field = "OperatorDomain", QueryType = QueryType.Exact, Value = SingletonObj.LoginDomainCode });
                pageList.Add(pageInfo);
            }
            // The result has one page per AlarmTypeList entry, so it always holds at least one
            // page.
            return pageList;
        }
    }

    /// <summary>
    /// 回放查询情景记录中保存数据实体对象
    /// </summary>
    [Serializable]
    [XmlRoot("ReplaySearchScenarioInfo")]
    public class ReplaySearchScenarioInfoEntity
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlElement("StartTime")]
        public string StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlElement("EndTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// 搜索类型选中的索引
        /// </summary>
        [XmlElement("SearchSelectedIndex")]
        public int SearchSelectedIndex { get; set; }

        /// <summary>
        /// 存储类型选中的索引
        /// </summary>
        [XmlElement("StorageSelectedIndex")]
        public int StorageSelectedIndex { get; set; }

        /// <summary>
        /// 录像类型
        /// </summary>
        [XmlElement("RecordType")]
        public string RecordType { get; set; }

        /// <summary>
        /// 查询条件值
        /// </summary>
        [XmlElement("SearchKeyValue")]
        public string SearchKeyValue { get; set; }

        /// <summary>
        /// 选中的报警类型
        /// </summary>
        [XmlElement("SelectedAlarmType")]
        public string SelectedAlarmType { get; set; }
    }
}
