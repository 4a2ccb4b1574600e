using System.Collections.Generic;

namespace JALLATIX.EIVS.Framework.Gui.Interface
{
    /// <summary>The views open in the shell.</summary>
    public interface IDesktop
    {
        IEnumerable<IViewContent> ViewContentCollection { get; }
    }
}
