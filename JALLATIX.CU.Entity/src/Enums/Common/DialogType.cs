/*
 * Dialog kinds numbered implicitly from zero: OK is 0, ConfirmOKCancel 1.
 */
namespace JALLATIX.CU.Entity.Enums.Common
{
    public enum DialogType
    {
        OK,
        ConfirmOKCancel
    }
}
