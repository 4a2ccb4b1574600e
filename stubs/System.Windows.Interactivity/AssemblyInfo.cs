// Stand-in for System.Windows.Interactivity (Blend SDK, no registry serves it): the XAML namespace
// CtrlUserGroup.xaml names with xmlns:i.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "System.Windows.Interactivity")]
