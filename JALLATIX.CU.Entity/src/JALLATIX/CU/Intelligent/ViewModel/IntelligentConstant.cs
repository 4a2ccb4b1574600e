/*
 * Gathers the fixed values used by the intelligent-analysis screens: two numeric markers and many
 * string keys. The region titles say these keys must match entries in the resource files and the
 * guide-bar content. The strings are lookup keys, not display text, so changing a value breaks the
 * lookup of its message. Every member is static readonly rather than const, so other assemblies
 * read the value at run time instead of copying it in when they are built.
 */
namespace JALLATIX.CU.Intelligent.ViewModel
{
    /// <summary>
    /// MAX_DEV_NUM sets 200 as the device limit, and SELECT_NOTHING uses -1 as a position, which
    /// lies outside any zero-based list index, to mean no device is selected. The notice keys cover
    /// quality-check prompts, delete confirmations, start failures, density and flow learning
    /// results, rule-file import and export, and normal-scene flow statistics. The guide keys cover
    /// the scene, plan and rule steps, hints for drawing lines and areas, sensitivity sliders, and
    /// near and far object size limits.
    /// </summary>
    public class IntelligentConstant
    {
        /// <summary>
        /// 设备最大数量
        /// </summary>
        public static readonly int MAX_DEV_NUM = 200;

        /// <summary>
        /// 设备记录场景方案列表位置刷新时，选择设备位置
        /// </summary>
        public static readonly int SELECT_NOTHING = -1;

        #region 界面提示信息,需要和资源文件定义关联
        /// <summary>
        /// 方案质量检测提示信息
        /// </summary>
        public static readonly string NOTICE_DIALOG_CAPTION = "IntelligentNoticeCaption";

        /// <summary>
        /// 方案质量检测引导提示信息
        /// </summary>
        public static readonly string NOTICE_DIALOG_GUIDE_CONTENT = "IntelligentNoticeCloseQualityGuide";

        /// <summary>
        /// 方案质量检测编辑提示信息
        /// </summary>
        public static readonly string NOTICE_DIALOG_EDIT_CONTENT = "IntelligentNoticeCloseQualityEdit";

        /// <summary>
        /// 删除方案提示信息
        /// </summary>
        public static readonly string NOTICE_DIALOG_DELETE_CONTENT = "IntelligentNoticeDeleteSceneConfirm";

        /// <summary>
        /// 删除摄像机提示信息
        /// </summary>
        public static readonly string NOTICE_DIALOG_DELETE_CAMERA_CONTENT = "IntelligentNoticeDeleteCameraConfirm";

        /// <summary>
        /// 提示输入规则不足
        /// </summary>
        public static readonly string NOTICE_DIALOG_NOT_ENOUGH_RULE_CONTENT = "IntelligentNoticeNotEnoughRule";

        /// <summary>
        /// 提示修改录像时长
        /// </summary>
        public static readonly string NOTICE_DIALOG_INVALIDATE_RECORD_SPLIT = "IntelligentNoticeInvalidateRecordSplit";

        /// <summary>
        /// 提示修改方案执行时间
        /// </summary>
        public static readonly string NOTICE_DIALOG_INVALIDATE_PLAN_START_TIME = "IntelligentNoticeInvalidatePlanStartTime";

        /// <summary>
        /// 增加视频资源失败
        /// </summary>
        public static readonly string NOTICE_DIALOG_ADD_VIDEO_RESOUCE_FAIL = "IntelligentAddVideoResouceFail";

        /// <summary>
        /// 视频没有预览，播放启动失败
        /// </summary>
        public static readonly string NOTICCE_DIALOG_START_FAIL_VIDEO_NOT_OPENED =
            "IntelligentStartFailVideoNotOpened";

        /// <summary>
        /// 播放启动失败
        /// </summary>
        public static readonly string NOTICCE_DIALOG_START_FAIL = "IntelligentStartFail";

        /// <summary>
        /// 提示密度允许时间关系配置不合法 
        /// </summary>
        public static readonly string NOTICE_DIALOG_DENSITY_ALLOW_TIME_CONDITION =
            "IntelligentNoticeDensityAllowTimeCondition";

        /// <summary>
        /// 提示密度智能分析学习完成
        /// </summary>
        public static readonly string NOTICE_DIALOG_DENSITY_LEARN_FINISH = "IntelligentNoticeDensityLearnFinish";

        /// <summary>
        /// 提示密度智能分析学习失败
        /// </summary>
        public static readonly string NOTICE_DIALOG_DENSITY_LEARN_FAIL = "IntelligentNoticeDensityLearnFail";

        /// <summary>
        /// 提示流量学习检测区域启动失败
        /// </summary>
        public static readonly string NOTICE_DIALOG_FLOW_SECOND_STEP_FAIL = "IntelligentFlowSecondStepFail";

        /// <summary>
        /// 提示流量智能分析学习完成
        /// </summary>
        public static readonly string NOTICE_DIALOG_FLOW_LEARN_FINISH = "IntelligentNoticeFlowLearnFinish";

        /// <summary>
        /// 提示流量智能分析学习失败
        /// </summary>
        public static readonly string NOTICE_DIALOG_FLOW_LEARN_FAIL = "IntelligentNoticeFlowLearnFail";

        /// <summary>
        /// 导出规则文件成功
        /// </summary>
        public static readonly string NOTICE_DIALOG_EXPORT_RULE_FILE_SUCCESS = "IntelligentExportRuleFileSuccess";

        /// <summary>
        /// 导出规则文件失败
        /// </summary>
        public static readonly string NOTICE_DIALOG_EXPORT_RULE_FILE_FAIL = "IntelligentExportRuleFileFail";

        /// <summary>
        /// 由于视频未打开，导入规则文件失败
        /// </summary>
        public static readonly string NOTICE_DIALOG_IMPORT_RULE_FILE_FAIL_FOR_VIDEO_NOT_OPEN =
            "IntelligentImportRuleFileFailForVideoNotOpened";

        /// <summary>
        /// 由于规则不合法，导入规则文件失败
        /// </summary>
        public static readonly string NOTICE_DIALOG_IMPORT_RULE_FILE_FAIL_FOR_INVALIDATE_RULE =
            "IntelligentImportRuleFileFailForInvaliateRule";

        /// <summary>
        /// 导入规则文件成功
        /// </summary>
        public static readonly string NOTICE_DIALOG_IMPORT_RULE_FILE_SUCCESS = "IntelligentImportRuleFileSuccess";

        /// <summary>
        /// 导入规则文件失败
        /// </summary>
        public static readonly string NOTICE_DIALOG_IMPORT_RULE_FILE_FAIL = "IntelligentImportRuleFileFail";

        /// <summary>
        /// 查询普通场景流量统计失败
        /// </summary>
        public static readonly string NOITCE_DIALOG_GET_NORMAL_SCENE_LIST_FAIL = "IntelligentNoticeGetNormalSceneListFail";

        /// <summary>
        /// 删除选中的普通场景
        /// </summary>
        public static readonly string NOTICE_DIALOG_DEL_SELECTED_NORMAL_SCENE = "IntelligentNoticeDelSelectedNormalScene";

        /// <summary>
        /// 删除普通场景流量统计失败
        /// </summary>
        public static readonly string NOTICE_DIALOG_DEL_NORMAL_SCENE_FAIL = "IntelligentNoticeDelNormalSceneFail";
        #endregion

        #region 引导栏显示信息,需同引导栏提示内容关联
        /// <summary>
        /// 新建方案名称引导RTF提示
        /// </summary>
        public static readonly string GUIDE_NEW_SCENE = "IntelligentGuideNewScene";

        /// <summary>
        /// 质量检测方案引导RTF提示
        /// </summary>
        public static readonly string GUIDE_QUALITY_PLAN = "IntelligentQualityPlan";

        /// <summary>
        /// 质量检测目标引导RTF提示
        /// </summary>
        public static readonly string GUIDE_QUALITY_TARGET = "IntelligentQualityTarget";

        /// <summary>
        /// 质量检测规则引导RTF提示
        /// </summary>
        public static readonly string GUIDE_QUALITY_RULES = "IntelligentQualityRules";

        /// <summary>
        /// 方案设置引导RTF提示
        /// </summary>
        public static readonly string GUIDE_PLAN_SET = "IntelligentPlanSet";

        /// <summary>
        /// 规则设置引导RTF提示
        /// </summary>
        public static readonly string GUIDE_RULES_SET = "IntelligentRulesSet";

        /// <summary>
        /// 线形警戒线引导RTF提示
        /// </summary>
        public static readonly string GRAPHIC_LINEAR_LINE = "IntelligentGraphicLinearLine";

        /// <summary>
        /// 流量警戒线引导RTF提示
        /// </summary>
        public static readonly string GRAPHIC_FLOW_LINE = "IntelligentGraphicFlowLine";

        /// <summary>
        /// 敏感区域引导RTF提示
        /// </summary>
        public static readonly string GRAPHIC_SENSITIVE = "IntelligentGraphicSensitive";

        /// <summary>
        /// 屏蔽区域引导RTF提示
        /// </summary>
        public static readonly string GRAPHIC_IGNORE = "IntelligentGraphicIgnore";

        /// <summary>
        /// 敏感度游标_A
        /// </summary>
        public static readonly string GRAPHIC_SENSITIVE_A = "IntelligentGraphicSensitiveA";

        /// <summary>
        /// 敏感度游标_B
        /// </summary>
        public static readonly string GRAPHIC_SENSITIVE_B = "IntelligentGraphicSensitiveB";

        /// <summary>
        /// 近景最大体积界限提示
        /// </summary>
        public static readonly string GRAPHIC_MAX_SIZE_NEAR = "IntelligentGraphicMaxSizeNear";

        /// <summary>
        /// 近景最小体积界限提示
        /// </summary>
        public static readonly string GRAPHIC_MIN_SIZE_NEAR = "IntelligentGraphicMinSizeNear";

        /// <summary>
        /// 远景最大体积界限提示
        /// </summary>
        public static readonly string GRAPHIC_MAX_SIZE_FAR = "IntelligentGraphicMaxSizeFar";

        /// <summary>
        /// 远景最小体积界限提示
        /// </summary>
        public static readonly string GRAPHIC_MIN_SIZE_FAR = "IntelligentGraphicMinSizeFar";

        /// <summary>
        /// 近景经验值提示
        /// </summary>
        public static readonly string GRAPHIC_NEAR_CLASSIC_SIZE = "IntelligentGraphicNearClassicSize";

        /// <summary>
        /// 远景经验值提示
        /// </summary>
        public static readonly string GRAPHIC_FAR_CLASSIC_SIZE = "IntelligentGraphicFarClassicSize";
        #endregion
    }
}
