using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;

namespace DalvaRel.Microsoft.Xaml.Behaviors;

/// <summary>
/// Invokes its actions each time its element raises the event named by EventName.
/// </summary>
[ContentProperty(nameof(Actions))]
public class EventTrigger
{
    public string EventName { get; set; }

    public Collection<TriggerAction> Actions { get; } = new Collection<TriggerAction>();

    /// <summary>
    /// XAML sets EventName before it adds the trigger to the element's triggers.
    /// </summary>
    internal void Attach(DependencyObject element)
    {
        var eventInfo = element.GetType().GetEvent(EventName);
        var handler = GetType().GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);
        eventInfo.AddEventHandler(element, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler));
    }

    private void OnEvent(object sender, EventArgs e)
    {
        foreach (var action in Actions)
        {
            action.Invoke(e);
        }
    }
}
