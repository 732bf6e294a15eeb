namespace DalvaRel.Microsoft.Xaml.Behaviors;

/// <summary>
/// What a trigger does when it fires; the parameter is the event's arguments.
/// </summary>
public abstract class TriggerAction
{
    public abstract void Invoke(object parameter);
}
