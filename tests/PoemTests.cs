/*
 * Plays each poem scene from pause through game over, replay and next with PlaysThrough, given the
 * scene, its length in seconds, the controller script and the replay and next handlers. Other
 * tests check the boat camera, the tyre's rotation, how often pausing shows an interstitial, that
 * Escape is ignored after game over, and where Home leads. Time.timeScale and the PoemAudio source
 * are read to confirm pausing really stops the game.
 */
using System;
using UnityEngine;
using Xunit;

public class PoemTests
{
    // Pause by holding the back key, resume, play to the game-over panel, replay, then next.
    static void PlaysThrough(string scene, float seconds, string controller, string replay, string next, string nextScene)
    {
        Play.Open(scene);
        Assert.True(Play.Playing("PoemAudio"));
        // Holding Escape for 0.1 s pauses the poem: timeScale drops to 0, audio stops, and this
        // first pause shows no ad.
        Play.Do("key Escape 0.1");
        Assert.True(Play.Active("PausePanel"));
        Assert.Equal(0, Play.Logged("ad: interstitial shown"));
        Assert.Equal(0, Time.timeScale);
        Assert.False(Play.Playing("PoemAudio"));
        Play.Do("click " + controller + ".OnResumeClicked", "wait 1");
        Assert.False(Play.Active("PausePanel"));
        Assert.Equal(1, Time.timeScale);
        Assert.True(Play.Playing("PoemAudio"));
        Assert.False(Play.Active("GameOvrPanel"));
        // The 1 s waited after resuming counts toward the poem's length, so BlackSheep's 68 leaves
        // 67 more seconds before the game-over panel.
        Play.Do("wait " + (seconds - 1));
        Assert.True(Play.Active("GameOvrPanel"));
        Assert.Equal(0, Time.timeScale);
        // Replay reloads the same scene with the panel hidden and timeScale back at 1.
        Play.Do("click " + replay, "wait 0.04");
        Assert.Equal(scene, Application.loadedLevelName);
        Assert.False(Play.Active("GameOvrPanel"));
        Assert.Equal(1, Time.timeScale);
        Play.Do("click " + next, "wait 0.02");
        Assert.Equal(nextScene, Application.loadedLevelName);
    }

    [Fact]
    public void BlackSheepPlaysThrough()
    {
        PlaysThrough("BlackSheep", 68, "BabaControllr", "OnReplay", "OnNextButton", "Twinkle");
    }

    [Fact]
    public void ClapHandsPlaysThroughAndNextOpensMcdonald()
    {
        PlaysThrough("ClapHands", 74, "ClapController", "OnReplay", "OnNextButton", "Mcdonald");
    }

    [Fact]
    public void ItsyBitsyPlaysThrough()
    {
        PlaysThrough("ItsyBitsy", 48, "ItsyBtsyController", "OnReplay", "OnNextButton", "ClapHands");
    }

    [Fact]
    public void JacknJillPlaysThrough()
    {
        PlaysThrough("JacknJill", 62.5f, "JacknJillController", "OnReplay", "OnNextButton", "teapotscene");
    }

    [Fact]
    public void McdonaldPlaysThrough()
    {
        PlaysThrough("Mcdonald", 102, "McdonaldsController", "OnReplay", "OnNextButton", "ItsyBitsy");
    }

    [Fact]
    public void OneTwoPlaysThrough()
    {
        PlaysThrough("OneTwo", 52, "OneTwoController", "OnReplay", "OnNextButton", "RainRain");
    }

    [Fact]
    public void RainPlaysThroughWithItsUiController()
    {
        // Rain's replay and next live on a separate script, so the full "Script.Method" name is
        // passed.
        PlaysThrough("RainRain", 56, "RainController", "RainUiController.OnReplay", "RainUiController.OnNext", "BlackSheep");
    }

    [Fact]
    public void RowYourBoatPlaysThroughWithTheCameraFollowingTheBoat()
    {
        PlaysThrough("RowYourBoat", 60, "RowController", "OnReplay", "OnNextButton", "WheelsOnBus");
        Play.Open("RowYourBoat");
        Play.Do("wait 2");
        // Equal with precision 3 compares to three decimals: after 2 s the camera's x must sit 5.2
        // behind the boat's, and the boat must have passed x 1.9.
        Assert.Equal(Play.Obj("Boat").transform.position.x - 5.2f, Camera.main.transform.position.x, 3);
        Assert.True(Play.Obj("Boat").transform.position.x > 1.9f);
    }

    [Fact]
    public void TeapotPlaysThroughWithItsUiManager()
    {
        PlaysThrough("teapotscene", 62, "TeapotController", "TeaUiManager.OnReplay", "TeaUiManager.OnNext", "OneTwo");
    }

    [Fact]
    public void TeddyBearPlaysThrough()
    {
        PlaysThrough("TeddyBear", 23.5f, "TedyBrController", "OnReplay", "OnNextButton", "RowYourBoat");
    }

    [Fact]
    public void TwinklePlaysThrough()
    {
        PlaysThrough("Twinkle", 38, "TwinkleController", "OnReplay", "OnNextButton", "Mcdonald");
    }

    [Fact]
    public void WheelsOnBusTurnsTheTyre()
    {
        Play.Open("WheelsOnBus");
        Play.Do("wait 0.5");
        // Precision 1 compares to one decimal; if Time.time is 0.5 the tyre's z should read 50.0.
        Assert.Equal(Time.time * 100, Play.Obj("Tyre").transform.rotation.eulerAngles.z, 1);
    }

    [Fact]
    public void InterstitialShowsOnEverySecondPauseButNotTheFirst()
    {
        // Each pair is a scene and its controller script; the loop reopens the scene so the log
        // count starts at zero each time.
        foreach (var poem in new[] { Tuple.Create("BlackSheep", "BabaControllr"), Tuple.Create("ClapHands", "ClapController"),
            Tuple.Create("ItsyBitsy", "ItsyBtsyController"), Tuple.Create("JacknJill", "JacknJillController"),
            Tuple.Create("Mcdonald", "McdonaldsController"), Tuple.Create("Twinkle", "TwinkleController"), Tuple.Create("RainRain", "RainController") })
        {
            Play.Open(poem.Item1);
            Play.Do("click " + poem.Item2 + ".OnPauseClicked");
            Assert.Equal(0, Play.Logged("ad: interstitial shown"));
            // Pausing with Escape after a resume is the second pause, which shows one
            // interstitial.
            Play.Do("click " + poem.Item2 + ".OnResumeClicked", "key Escape");
            Assert.Equal(1, Play.Logged("ad: interstitial shown"));
            // The third pause leaves the count at 1, so ads come on every second pause only.
            Play.Do("click " + poem.Item2 + ".OnResumeClicked", "click " + poem.Item2 + ".OnPauseClicked");
            Assert.Equal(1, Play.Logged("ad: interstitial shown"));
        }
    }

    [Fact]
    public void EscapeDoesNothingOnceTheGameOverPanelShows()
    {
        Play.Open("TeddyBear");
        // 24 s is past TeddyBear's 23.5 s, so the game-over panel is showing when Escape is
        // pressed; no pause panel opens and nothing is logged.
        Play.Do("wait 24", "key Escape");
        Assert.True(Play.Active("GameOvrPanel"));
        Assert.False(Play.Active("PausePanel"));
        Assert.Equal(0, Play.Logged("Pause Clicked..."));
    }

    [Fact]
    public void HomeGoesBackToTheMenu()
    {
        foreach (var poem in new[] { Tuple.Create("BlackSheep", "BabaControllr", "Menu"), Tuple.Create("OneTwo", "OneTwoController", "Menu"),
            Tuple.Create("RainRain", "RainController", "Menu"), Tuple.Create("TeddyBear", "TedyBrController", "Menu"),
            Tuple.Create("teapotscene", "TeapotController", "teapotscene") })
        {
            Play.Open(poem.Item1);
            Play.Do("click " + poem.Item2 + ".OnHomeClicked", "wait 0.04");
            // The teapot's Home is expected to stay in "teapotscene"; the other poems go to Menu,
            // and each shows one interstitial.
            Assert.Equal(poem.Item3, Application.loadedLevelName);
            Assert.Equal(1, Play.Logged("ad: interstitial shown"));
        }
    }
}
