using System.Windows.Controls;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>Base of the panels that show a camera tree with its search box.</summary>
    public class CameraTreeSuiteBase : UserControl
    {
    }
}
