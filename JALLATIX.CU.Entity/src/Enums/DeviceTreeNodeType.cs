namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备树节点类型
    /// </summary>
    public enum DeviceTreeNodeType
    {
    	/// <summary>
    	/// 设备域类型
    	/// </summary>
    	Domain = 0,
    	/// <summary>
    	/// 网络录像机类型
    	/// </summary>
    	NVR = 1,
    	/// <summary>
    	/// 设备类型
    	/// </summary>
    	Device = 2,
    	/// <summary>
    	/// 集群类型
    	/// </summary>
    	Cluster = 3
    }
}
