namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Kind of a node in the action-linkage diagram: an action, or the straight, user-confirm or
    /// delay line that leads to the next action.
    /// </summary>
    public enum ActLinkEnum
    {
        ACTION,
        VER_LINE,
        LEFT_LINE,
        RIGHT_LINE
    }
}
