// Stand-in for System.Windows.Interactivity (Blend SDK, no registry serves it): the
// Interaction.Behaviors attached collection. XAML adds to the collection GetBehaviors returns.
namespace System.Windows.Interactivity
{
    public static class Interaction
    {
        // Registered under another name, as in Blend, so that XAML goes through GetBehaviors.
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null) obj.SetValue(BehaviorsProperty, behaviors = new BehaviorCollection(obj));
            return behaviors;
        }
    }
}
