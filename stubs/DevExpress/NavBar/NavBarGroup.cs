// Stands in for DevExpress WPF controls (a commercial library no registry serves): NavBarGroup, a
// header (NavBarGroupHeader) over Content, which shows while the group is expanded.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DevExpress.Xpf.NavBar
{
    public class NavBarGroup : HeaderedContentControl
    {
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(NavBarGroup),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) =>
                (((NavBarGroup)d).Parent as NavBarControl)?.View?.OnGroupExpandedChanged((NavBarGroup)d)));

        static NavBarGroup()
        {
            var header = new FrameworkElementFactory(typeof(NavBarGroupHeader));
            header.SetValue(DockPanel.DockProperty, Dock.Top);
            header.SetValue(ContentControl.ContentProperty, new TemplateBindingExtension(HeaderProperty));
            var content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(ContentProperty));
            content.SetBinding(VisibilityProperty, new Binding("IsExpanded")
            {
                RelativeSource = RelativeSource.TemplatedParent, Converter = new BooleanToVisibilityConverter()
            });
            var root = new FrameworkElementFactory(typeof(DockPanel));
            root.AppendChild(header);
            root.AppendChild(content);
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NavBarGroup), new FrameworkPropertyMetadata(typeof(NavBarGroup)));
            TemplateProperty.OverrideMetadata(typeof(NavBarGroup), new FrameworkPropertyMetadata(new ControlTemplate(typeof(NavBarGroup)) { VisualTree = root }));
        }

        public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }

        /// <summary>The group shows its Content.</summary>
        public DisplaySource DisplaySource { get; set; }
    }

    public enum DisplaySource { Content }
}
