namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 播放窗口布局，值为控件 IVS_OCX_SetWndLayout 的窗口布局号
    /// </summary>
    public enum PlayerLayoutType
    {
        Layout11 = 11,
        Layout31 = 31,
        Layout32 = 32,
        Layout33 = 33,
        Layout41 = 41,
        Layout42 = 42,
        Layout43 = 43,
        Layout61 = 61,
        Layout62 = 62,
        Layout63 = 63,
        Layout64 = 64,
        Layout81 = 81,
        Layout91 = 91,
        Layout92 = 92,
        Layout101 = 101,
        Layout102 = 102,
        Layout121 = 121,
        Layout122 = 122,
        Layout131 = 131,
        Layout132 = 132,
        Layout161 = 161,
        Layout162 = 162,
        Layout171 = 171,
        Layout201 = 201,
        Layout251 = 251,
        Layout261 = 261,
        Layout361 = 361,
        Layout491 = 491,
        Layout641 = 641
    }
}
