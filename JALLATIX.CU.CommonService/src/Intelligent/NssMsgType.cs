namespace JALLATIX.CU.CommonService.Intelligent
{
    /// <summary>
    /// 智能分析消息类型（NssService.SendMsg 的 msgType，经 IVS_OCX_IA 发送）
    /// </summary>
    public static class NssMsgType
    {
        public const uint MsgGetCameraPlanNameListReq = 0x1001;
        public const uint MsgGetCameraPlanByTaskReq = 0x1002;
        public const uint MsgModifyCameraPlanInfoReq = 0x1003;
        public const uint MsgPauseCameraPlanInfoReq = 0x1004;
        public const uint MsgActiveCameraPlanInfoReq = 0x1005;
        public const uint MsgDelCameraPlanInfoReq = 0x1006;
        public const uint MsgGetPuCameraRuleReq = 0x1007;
        public const uint MsgSetPuCameraRuleReq = 0x1008;
    }
}
