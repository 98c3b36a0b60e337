namespace Dorbeza.Controls;

public class PlaybackButton : PlayableBase
{
    public PlaybackButton()
    {
        DefaultStyleKey = typeof(PlaybackButton);
    }
}
