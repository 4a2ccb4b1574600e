namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备接入协议类型
    /// </summary>
    public enum DevDriverType
    {
        //0 表示基于TEYES协议接入, 
        TEYES = 0,
        //1 表示基于ONVIF协议接入,  
        ONVIF = 1,
        //2 表示基于HWSDK协议接入
        HWSDK = 2,
        //3 表示基于HIKSDK协议接入
        HIKSDK=3
    }
}
