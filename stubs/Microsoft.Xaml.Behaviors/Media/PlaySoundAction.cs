// Stand-in for Microsoft.Xaml.Behaviors.Media.PlaySoundAction of the Microsoft.Xaml.Behaviors package (only what is called).
namespace Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// Only its constructor is called (to load the assembly).
    /// </summary>
    public class PlaySoundAction
    {
    }
}
