namespace JALLATIX.CU.OCX
{
    public partial class BackGroundWorker
    {
        /// <summary>
        /// Puts a form coming back to the pool into the hidden, zero-size state CreateNewResource gave it.
        /// </summary>
        public static void ExternalResourceResetState(frmOCX resource)
        {
            resource.Width = 0;
            resource.Height = 0;
            resource.Hide();
        }
    }
}
