using DevExpress.Xpf.NavBar;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>The navigation bar of the client's panels.</summary>
    public class BaseNavBarControl : NavBarControl
    {
    }
}
