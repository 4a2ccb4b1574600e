/*
 * Replay pane overriding WndType as a plain settable auto-property.
 */
namespace JALLATIX.CU.CommonBusiness.MediaPlayer
{
    public class ReplayPlayerPane:PlayerPane
    {
        public override JALLATIX.CU.Entity.Enums.WndType WndType { get; set; }
    }
}
