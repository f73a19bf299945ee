/*
 * Plays the Urdu scenes for set times and checks what each scene's scripts have done: positions,
 * rotations, animator flags, sorting layers, enabled components, active panels and audio. The Nani
 * tests follow one long timeline, showing its parts switching off, the final game over, and that
 * pausing freezes the poem manager's CurrentTime and the thief. The others check single objects:
 * the horse ride reaching game over, kati hiding, cutting's animation window, the rocking horse,
 * and tap responses of the monkey, peacock and snowman.
 */
using UnityEngine;
using Xunit;

public class UrduTests
{
    [Fact]
    public void NaniPlaysWithItsThiefTrainBulbulAndFodderMachine()
    {
        Play.Open("Nani");
        Assert.False(Play.Active("PausePanel"));
        Play.Do("wait 20");
        // At 20 s the thief has moved past x 5, the tyres have turned and CharaObj draws on the
        // MovingCharacters layer.
        Assert.True(Play.Obj("RedTheif").transform.position.x > 5);
        Assert.True(Play.Obj("TyresObj").transform.rotation.eulerAngles.z > 0);
        Assert.Equal("MovingCharacters", Play.Obj("CharaObj").GetComponent<Renderer>().sortingLayerName);
        Assert.True(Play.Playing("PoemAudio"));
        Play.Do("click NaniUiController.OnPauseClicked");
        Assert.True(Play.Active("PausePanel"));
        Assert.False(Play.Playing("PoemAudio"));
        // After resuming and 70 s more, the thief, train and machine scripts are disabled and
        // CharaObj is back on Default.
        Play.Do("click NaniUiController.OnResumeClicked", "wait 70");
        Assert.False(Play.Obj("RedTheif").GetComponent<TheifController>().enabled);
        Assert.False(Play.Obj("TyresObj").GetComponent<TrainController>().enabled);
        Assert.False(Play.Obj("Machine").GetComponent<CharaCreater>().enabled);
        Assert.Equal("Default", Play.Obj("CharaObj").GetComponent<Renderer>().sortingLayerName);
        // By 93 s later the bulbul has flown above y 50, game over is shown with the pause button
        // hidden, the static flag set and the listener volume at 0.
        Play.Do("wait 93");
        Assert.True(Play.Obj("Bulbul2").transform.position.y > 50);
        Assert.True(Play.Active("GameOvrpNl"));
        Assert.False(Play.Active("pausebutton"));
        Assert.True(NaniPoemManager.gameovernani);
        Assert.Equal(0, AudioListener.volume);
    }

    [Fact]
    public void NaniPauseFreezesItsTimeline()
    {
        Play.Open("Nani");
        Play.Do("wait 19", "click NaniUiController.OnPauseClicked");
        // CurrentTime and the thief's x read here must be unchanged after 5 s of pause.
        float paused = Play.Script<NaniPoemManager>().CurrentTime;
        Vector3 thief = Play.Obj("RedTheif").transform.position;
        Play.Do("wait 5");
        Assert.Equal(paused, Play.Script<NaniPoemManager>().CurrentTime);
        Assert.Equal(thief.x, Play.Obj("RedTheif").transform.position.x);
        Assert.True(NaniUiController.gamepaused);
        Play.Do("click NaniUiController.OnResumeClicked", "wait 1");
        // One second after resuming, CurrentTime is one second later to one decimal place.
        Assert.Equal(paused + 1, Play.Script<NaniPoemManager>().CurrentTime, 1);
        Assert.False(NaniUiController.gamepaused);
    }

    [Fact]
    public void HorseRidePlaysToGameOver()
    {
        Play.Open("main_object");
        Play.Do("wait 10");
        // After 10 s the rider is on the horse, while MainObject is still short of x 16.75.
        Assert.True(Play.Obj("main_object").GetComponent<Animator>().GetBool("jump_on_horse"));
        Assert.True(Play.Obj("MainObject").transform.position.x < 16.75f);
        // At 134 s in all the ride has ended: game over panel, end flag set and time stopped.
        Play.Do("wait 124");
        Assert.True(Play.Active("GameOverPanel"));
        Assert.False(Play.Active("pausebutton"));
        Assert.True(Play.Obj("main_object").GetComponent<Animator>().GetBool("end"));
        Assert.True(main_object.gameover);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void KatiHidesItselfAfterNineSeconds()
    {
        Play.Open("kati");
        Play.Do("wait 7");
        // Still shown at 7 s, hidden by 8 s.
        Assert.True(Play.Active("kati"));
        Play.Do("wait 1");
        Assert.False(Play.Active("kati"));
    }

    [Fact]
    public void CuttingAnimatesOnlyInItsWindow()
    {
        Play.Open("cutting");
        Animator animator = Play.Obj("cutting").GetComponent<Animator>();
        Play.Do("wait 50.5");
        // The cutting flag is set at 50.5 s and cleared again by 53 s.
        Assert.True(animator.GetBool("cutting"));
        Play.Do("wait 2.5");
        Assert.False(animator.GetBool("cutting"));
    }

    [Fact]
    public void WoodenHorseRocksLeftThenRight()
    {
        Play.Open("baloon_full");
        Play.Do("wait 0.5");
        float left = Play.Obj("baloon_full").transform.rotation.eulerAngles.z;
        // eulerAngles wraps negative angles into 0–360, so 350–357 means tilted between 3 and 10
        // degrees below zero.
        Assert.InRange(left, 350, 357);
        Play.Do("wait 1");
        // A second later the angle has grown, so the horse is swinging back the other way.
        Assert.True(Play.Obj("baloon_full").transform.rotation.eulerAngles.z > left);
    }

    [Fact]
    public void MonkeyJumpsWhenTapped()
    {
        Play.Open("monkey");
        Animator animator = Play.Obj("monkey").GetComponent<Animator>();
        // Frames come faster than physics steps.
        Play.Do("set Time.fixedDeltaTime 0.1", "touch -3 -2", "wait 0.5");
        // The tap at (-3, -2) leaves the monkey still and the pointing hands shown.
        Assert.False(animator.GetBool("jump"));
        Assert.True(Play.Active("PointingHands"));
        Play.Do("touch 3 2", "wait 0.5");
        Assert.True(animator.GetBool("jump"));
        Assert.False(Play.Active("PointingHands"));
        // Five seconds after the jump the flag is cleared again.
        Play.Do("wait 5");
        Assert.False(animator.GetBool("jump"));
    }

    [Fact]
    public void PeacockDancesWithItsSoundAndSnowmanSparkles()
    {
        Play.Open("pecock_dance");
        // The tap at (-3, 2) starts the peacock's dance, its sound and hides the pointing hands.
        Play.Do("set Time.fixedDeltaTime 0.1", "touch -3 2", "wait 0.5");
        Assert.True(Play.Obj("pecock_dance").GetComponent<Animator>().GetBool("pecock_dance"));
        Assert.True(Play.Playing("pecock_dance"));
        Assert.False(Play.Active("PointingHands"));
        Play.Do("wait 6.5");
        Assert.False(Play.Obj("pecock_dance").GetComponent<Animator>().GetBool("pecock_dance"));
        // By 7 s the dance flag is off and the one-shot sound was played once.
        Assert.Equal(1, Play.Logged("audio: one shot on pecock_dance"));
        // The tap at (3, -2) shows the snowman's particles on the MovingCharacters layer; they
        // hide again within 3.1 s.
        Play.Do("touch 3 -2");
        Assert.True(Play.Active("SnowManParticles"));
        Assert.Equal("MovingCharacters", Play.Obj("SnowManParticles").GetComponent<Renderer>().sortingLayerName);
        Play.Do("wait 3.1");
        Assert.False(Play.Active("SnowManParticles"));
    }
}
