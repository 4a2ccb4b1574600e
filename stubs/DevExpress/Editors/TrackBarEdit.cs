// Stands in for DevExpress WPF controls (a commercial library no registry serves): TrackBarEdit, a slider.
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class TrackBarEdit : Slider { }
}
