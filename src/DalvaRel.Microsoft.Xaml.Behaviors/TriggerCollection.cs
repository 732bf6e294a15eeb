using System.Collections.ObjectModel;
using System.Windows;

namespace DalvaRel.Microsoft.Xaml.Behaviors;

/// <summary>
/// The triggers of one element; each trigger added attaches to that element.
/// </summary>
public class TriggerCollection : Collection<EventTrigger>
{
    private readonly DependencyObject _element;

    internal TriggerCollection(DependencyObject element)
    {
        _element = element;
    }

    protected override void InsertItem(int index, EventTrigger item)
    {
        base.InsertItem(index, item);
        item.Attach(_element);
    }
}
