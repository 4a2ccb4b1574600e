namespace JALLATIX.EIVS.Framework.Gui.Interface
{
    /// <summary>A view of the shell, known by its name, shown in a desktop window.</summary>
    public interface IViewContent
    {
        string ViewName { get; }

        IDesktopWindow DesktopWindow { get; }
    }
}
