using System.Media;

namespace DalvaRel.Microsoft.Xaml.Behaviors.Media;

/// <summary>
/// Plays the system sound when its trigger fires.
/// </summary>
public class PlaySoundAction : TriggerAction
{
    public override void Invoke(object parameter)
    {
        SystemSounds.Beep.Play();
    }
}
