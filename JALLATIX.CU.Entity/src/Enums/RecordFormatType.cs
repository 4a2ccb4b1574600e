namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 录像文件格式
    /// </summary>
    public enum RecordFormatType
    {
        Avi
    }
}
