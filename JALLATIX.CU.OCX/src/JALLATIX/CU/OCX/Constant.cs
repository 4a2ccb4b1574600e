namespace JALLATIX.CU.OCX
{
    /// <summary>
    /// Values the OcxWrapper methods hand back when the control call throws.
    /// </summary>
    public static class Constant
    {
        public const int OCX_INIT_FAIL = -1;

        public const string StrReturnNull = "";
    }
}
