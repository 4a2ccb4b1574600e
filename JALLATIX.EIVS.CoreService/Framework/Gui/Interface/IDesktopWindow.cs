namespace JALLATIX.EIVS.Framework.Gui.Interface
{
    /// <summary>The window of the shell that shows a view.</summary>
    public interface IDesktopWindow
    {
        void CloseWindow(bool force);
    }
}
