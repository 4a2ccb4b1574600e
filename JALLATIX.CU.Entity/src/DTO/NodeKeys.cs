namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 设备管理报文的节点名
    /// </summary>
    public static class NodeKeys
    {
        public const string DevList = "DevList";
        public const string DevInfo = "DevInfo";
        public const string NetInfo = "NetInfo";
        public const string TimeInfo = "TimeInfo";
        public const string DomainCode = "DomainCode";
        public const string DevCode = "DevCode";
        public const string CameraCode = "CameraCode";
        public const string Enable = "Enable";
    }
}
