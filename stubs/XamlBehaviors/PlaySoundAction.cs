// Stand-in for Microsoft.Xaml.Behaviors.Media.PlaySoundAction (Microsoft.Xaml.Behaviors.Wpf is not
// served here): the Preloader only constructs it.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
        public PlaySoundAction()
        {
        }
    }
}
