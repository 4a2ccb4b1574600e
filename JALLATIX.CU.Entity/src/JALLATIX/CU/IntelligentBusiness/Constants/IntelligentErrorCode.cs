namespace JALLATIX.CU.IntelligentBusiness.Constants
{
    /// <summary>
    ///     智能业务接口返回错误码定义
    /// </summary>
    public class IntelligentErrorCode
    {
        /// <summary>
        /// 方案ID不存在
        /// </summary>
        public static readonly string PLAN_INFO_ID_NOT_EXIST_ERROR = "Intelligent_planInfoIdNotExistError";

        /// <summary>
        /// CameraID不存在
        /// </summary>
        public static readonly string CAMERA_ID_NOT_EXIST_ERROR = "Intelligent_cameraIdNotExistError";

        /// <summary>
        /// 开始时间与结束时间中有一个为空
        /// </summary>
        public static readonly string START_END_TIME_LACK_ONE = "Intelligent_startEndTimeLackOneError";

        /// <summary>
        /// 日期与具体时间中有一个为空
        /// </summary>
        public static readonly string DATE_DAY_TIME_LACK_ONE = "Intelligent_dateDayTimeLackOneError";
       
        /// <summary>
        /// 年月日+整点1-24时间格式错误
        /// </summary>
        public static readonly string DATE_TIME_STRING_FORMAT_ERROR = "Intelligent_dateTimeStringFormatError";
        
        /// <summary>
        /// 周几+整点1-24时间格式错误
        /// </summary>
        public static readonly string DAY_TIME_STRING_FORMAT_ERROR = "Intelligent_dayTimeStringFormatError";
        
        /// <summary>
        /// 整点1-24时间格式错误
        /// </summary>
        public static readonly string TIME_STRING_FORMAT_ERROR = "Intelligent_timeStringFormatError";
        
        /// <summary>
        /// 规则类型未定义
        /// </summary>
        public static readonly string UNKNOW_RULE_TYPE_ERROR = "Intelligent_unknowRuleTypeError";
        
        /// <summary>
        /// 按质量检测值分别输入时，缺少某个 QualitySensitivity  值
        /// </summary>
        public static readonly string INVALID_QUALITY_SENSITIVITY_VALUE_ERROR = "Intelligent_invalidQualitySensitivityValueError";
        
        /// <summary>
        /// 无效的规则 ID
        /// </summary>
        public static readonly string INVALID_RULE_GROUP_ID_ERROR = "Intelligent_invalidRuleGroupIdError";
        
        /// <summary>
        /// 无效的方案 ID
        /// </summary>
        public static readonly string INVALID_PLAN_ID_ERROR = "Intelligent_invalidPlanIdError";

        /// <summary>
        /// 规则组数据不存在
        /// </summary>
        public static readonly string RULE_GROUP_DATA_NOT_EXIST_ERROR = "Intelligent_ruleGroupDataNotExistError";

        /// <summary>
        /// 规则组参数输入错误
        /// </summary>
        public static readonly string RULE_GROUP_PARAM_ERROR = "Intelligent_ruleGroupParamError";

        /// <summary>
        /// 方案数据不存在
        /// </summary>
        public static readonly string PLAN_INFO_DATA_NOT_EXIST_ERROR = "Intelligent_planInfoDataNotExistError";

        /// <summary>
        /// 方案输入参数错误
        /// </summary>
        public static readonly string PLAN_INFO_PARAM_ERROR = "Intelligent_planInfoParamError";

        /// <summary>
        /// 任务实例数据不存在
        /// </summary>
        public static readonly string TASK_INFO_DATA_NOT_EXIST_ERROR = "Intelligent_taskInfoDataNotExistError";

        /// <summary>
        /// 任务输入参数错误
        /// </summary>
        public static readonly string TASK_INFO_PARAM_ERROR = "Intelligent_taskInfoParamError";

        /// <summary>
        /// 无效MSF数据:图像宽，高，或是如下参数：都为0 #
        /// RuleEntity.sensitivity #
        /// RuleEntity.flowCmpLimen #
        /// RuleEntity.densityThUp #
        /// RuleEntity. densityThDown #
        /// RuleEntity.environmentFilter #
        /// </summary>
        public static readonly string INVALIDATE_MSF_DATA = "Intelligent_invalidateMsfData";

        /// <summary>
        /// 请先对视频打开预览，再进行操作。
        /// </summary>
        public static readonly string GET_RESOLUTION_FAIL_ERROR = "Intelligent_getResolutionFailError";
    }
}
