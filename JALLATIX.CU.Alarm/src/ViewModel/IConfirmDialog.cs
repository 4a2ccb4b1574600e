namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// A dialog that confirms or revokes an alarm; its view model keeps a reference to it.
    /// </summary>
    public interface IConfirmDialog
    {
    }
}
