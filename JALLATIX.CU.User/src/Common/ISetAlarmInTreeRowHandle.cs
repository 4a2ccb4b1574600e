namespace JALLATIX.CU.User.Common
{
    /// <summary>
    /// The alarm-subscription view: re-focuses the alarm-input tree row of the selected item.
    /// </summary>
    public interface ISetAlarmInTreeRowHandle
    {
        void SetAlarmInTreeRowHandle();
    }
}
