/*
 * Checks that SoundManagerEnglish keeps one instrument playing at a time and can pause and resume
 * the background sound, and that CollisionDetector logs only a collision with the ball.
 */
using Xunit;

public class OtherTests
{
    [Fact]
    public void SoundManagerPlaysOneInstrumentAtATime()
    {
        Play.Open("SoundManagerEnglish");
        Assert.True(Play.Playing("BackgroundSound"));
        // Starting the drum right after the piano must stop the piano, and the scene's script must
        // be the one held in Instance.
        Play.Do("click PlayPianoSound", "click OnDhool");
        Assert.Same(Play.Script<SoundManagerEnglish>(), SoundManagerEnglish.Instance);
        Assert.True(Play.Playing("DhoolSource"));
        Assert.False(Play.Playing("PianoSource"));
        Play.Do("click OnBagalSound");
        Assert.True(Play.Playing("BagalSource"));
        Assert.False(Play.Playing("DhoolSource"));
        Play.Do("click OnBackgroundPause");
        Assert.False(Play.Playing("BackgroundSound"));
        Play.Do("click OnBackgroundMusicPlay");
        Assert.True(Play.Playing("BackgroundSound"));
    }

    [Fact]
    public void CollisionDetectorLogsOnlyTheBall()
    {
        Play.Open("JacknJill");
        // A collision with Jill logs nothing; one with ball logs a single line.
        Play.Do("collide CollisionDetector Jill");
        Assert.Equal(0, Play.Logged("Ball collided...."));
        Play.Do("collide CollisionDetector ball");
        Assert.Equal(1, Play.Logged("Ball collided...."));
    }
}
