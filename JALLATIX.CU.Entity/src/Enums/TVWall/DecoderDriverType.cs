/*
 * Decoder driver kinds with explicit codes 0 to 4; RDA is default.
 */
namespace JALLATIX.CU.Entity.Enums.TVWall
{
    /// <summary>
    /// 解码器类型
    /// </summary>
    public enum DecoderDriverType
    {
        RDA = 0,
        SDK = 1,
        HIKSDK = 2,
        HWSDK = 3,
        PELCOD = 4
    }
}
