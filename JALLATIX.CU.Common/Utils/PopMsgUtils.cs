namespace JALLATIX.CU.Common.Utils
{
    public static class PopMsgUtils
    {
        /// <summary>Tells the user of a failure that does not stop the work in progress.</summary>
        public static void ShowPopErrMsg(string message)
        {
            MessageBoxDialog.ShowMessage(message, "Hint", true);
        }
    }
}
