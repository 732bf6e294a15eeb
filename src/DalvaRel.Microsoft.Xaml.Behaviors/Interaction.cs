using System.Windows;

namespace DalvaRel.Microsoft.Xaml.Behaviors;

/// <summary>
/// Holds the triggers attached to an element; in XAML, &lt;i:Interaction.Triggers&gt; fills them.
/// </summary>
public static class Interaction
{
    private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
        "ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

    /// <summary>
    /// The element's triggers, created on first use.
    /// </summary>
    public static TriggerCollection GetTriggers(DependencyObject element)
    {
        if (element.GetValue(TriggersProperty) is not TriggerCollection triggers)
        {
            triggers = new TriggerCollection(element);
            element.SetValue(TriggersProperty, triggers);
        }

        return triggers;
    }
}
