using JALLATIX.EIVS.Framework.Gui.Interface;

namespace JALLATIX.EIVS.Framework
{
    /// <summary>
    /// The shell's main window and its desktop of open views; the program's start sets both.
    /// </summary>
    public static class DesktopHelper
    {
        public static object MainWindow { get; set; }

        public static IDesktop Desktop { get; set; }
    }
}
