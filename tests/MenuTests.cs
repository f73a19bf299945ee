/*
 * Drives the Menu scene and the English-only AssetLoaderEnglish scene through clicks, waits and
 * field settings, then checks which poem buttons, panels, cameras and audio sources are active.
 * Downloads go to a local BundleServer whose URL is written into the loader's region fields, so a
 * test can check the requested path, count requests and hold a response halfway with
 * PauseMilliseconds. Whether a poem counts as downloaded is read back through PlayerPrefs keys
 * such as game5-5Downloaded. Each test starts from Play.Open or Play.Fresh, which reset static
 * state and the captured console, so Play.Logged counts only that test's output.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests
{
    // The menu with English chosen, the region set to the US, and the teapot poem pointed at the server.
    static void OpenEnglishMenu(BundleServer server)
    {
        Play.Open("Menu");
        // With the time zone at -5 and the US teapot field pointing at server.Url + "us", a teapot
        // download requests the path "/us", which later tests check through server.LastPath.
        Play.Do("click OnEnglishClicked", "wait 0.02", "set AssetLoader.mytimezone -5", "set AssetLoader.url2tea_us " + server.Url + "us");
    }

    [Fact]
    public void MenuOpensWithPlayForDownloadedPoemsAndDownloadForTheRest()
    {
        // Fresh is used instead of Open so the PlayerPrefs key and checkLevel are in place before
        // the scene starts; the teapot key marks it downloaded, while Clap has no key and keeps
        // its download button.
        Play.Fresh();
        StaticVariables.checkLevel = 1;
        PlayerPrefs.SetString("game5-5Downloaded", "true");
        Game.Open("Menu");
        Assert.False(Play.Active("downloadbtnTeapot"));
        Assert.True(Play.Active("OrignalbtnTeapot"));
        Assert.True(Play.Active("downloadbtnClap"));
        Assert.False(Play.Active("OrignalbtnClap"));
        // Opening the menu is expected to remove the banner exactly once and to start the
        // HUDCamera's audio.
        Assert.Equal(1, Play.Logged("ad: banner removed"));
        Assert.True(Play.Playing("HUDCamera"));
    }

    [Fact]
    public void ChoosingALanguageShowsItsPoems()
    {
        Play.Open("Menu");
        // The 0.02 s wait gives the click a frame to take effect before the panels are read.
        Play.Do("click OnUrduClicked", "wait 0.02");
        Assert.True(Play.Active("urduData"));
        Assert.False(Play.Active("englishData"));
        Assert.True(Play.Active("downloadbtnBandar"));
        Assert.False(Play.Active("OrignalbtnBandar"));
        Play.Do("click OnEnglishClicked", "wait 0.02");
        Assert.True(Play.Active("englishData"));
        Assert.False(Play.Active("urduData"));
        Assert.Equal(3, StaticVariables.checkLevel);
    }

    [Fact]
    public void DownloadShowsProgressThenTurnsIntoPlayAndIsRemembered()
    {
        // The server sends half the bundle, then pauses 2.5 s before the rest.
        using (BundleServer server = new BundleServer { PauseMilliseconds = 2500 })
        {
            OpenEnglishMenu(server);
            Play.Do("click DownloadAssetTeapot", "wait 1.5");
            Assert.True(Play.Active("ProgressImage"));
            // At 1.5 s only the first half has arrived, so the first space-separated word of the
            // percent text and the slider are both expected between 40 and 60; an extra word after
            // the number is ignored by the Split.
            int percent = int.Parse(Play.Script<AssetLoader>().percent.text.Split(' ')[0]);
            Assert.InRange(percent, 40, 60);
            Assert.InRange(Play.Script<AssetLoader>().progressSlider.value, 40, 60);
            // After 4 s in all the second half has arrived, so the button turns to play, the
            // progress image hides and the key is stored.
            Play.Do("wait 2.5");
            Assert.False(Play.Active("downloadbtnTeapot"));
            Assert.True(Play.Active("OrignalbtnTeapot"));
            Assert.False(Play.Active("ProgressImage"));
            Assert.Equal("true", PlayerPrefs.GetString("game5-5Downloaded"));
            Assert.Equal("/us", server.LastPath);
        }
    }

    [Fact]
    public void RegionUrlIsPickedFromTheTimeZone()
    {
        using (BundleServer server = new BundleServer())
        {
            // Item1 is the time zone, Item2 the path the matching region URL should request: 5
            // goes to /asia, -5 to /us and 2 to /eu.
            foreach (var region in new[] { Tuple.Create("5", "/asia"), Tuple.Create("-5", "/us"), Tuple.Create("2", "/eu") })
            {
                // Each pass reopens the menu to reset state but keeps the same server, so LastPath
                // is overwritten by each region's request.
                Play.Open("Menu");
                Play.Do("click OnEnglishClicked", "set AssetLoader.mytimezone " + region.Item1, "set AssetLoader.urljack " + server.Url + "asia",
                    "set AssetLoader.urljack_us " + server.Url + "us", "set AssetLoader.urljack_eu " + server.Url + "eu",
                    "click DownloadAssetJacknJill", "wait 3");
                Assert.Equal(region.Item2, server.LastPath);
                Assert.True(Play.Active("OrignalbtnJacknJill"));
            }
        }
    }

    [Fact]
    public void PlayShowsTheDownloadedPoemAndHidesTheMenu()
    {
        using (BundleServer server = new BundleServer())
        {
            OpenEnglishMenu(server);
            Play.Do("click DownloadAssetTeapot", "wait 3", "click showTea", "wait 0.02");
            // One request in total shows that showTea reused the bundle already downloaded instead
            // of fetching it again.
            Assert.Equal(1, server.Requests);
            Assert.True(Play.Active("bundleTeapot(Clone)"));
            Assert.False(Play.Active("panelEnglish"));
            Assert.False(Play.Playing("HUDCamera"));
            Assert.Equal(1, Play.Logged("ad: banner shown"));
        }
    }

    [Fact]
    public void PlayOnAPoemNotYetDownloadedDownloadsItFirst()
    {
        using (BundleServer server = new BundleServer())
        {
            OpenEnglishMenu(server);
            // Clicking play before any download starts a download; the clone is absent at once and
            // present only after the 3 s wait.
            Play.Do("click showTea");
            Assert.Null(Play.Obj("bundleTeapot(Clone)"));
            Play.Do("wait 3");
            Assert.Equal(1, server.Requests);
            Assert.True(Play.Active("bundleTeapot(Clone)"));
            Assert.True(Play.Active("OrignalbtnTeapot"));
            Assert.Equal("true", PlayerPrefs.GetString("game5-5Downloaded"));
        }
    }

    [Fact]
    public void NoInternetOpensTheErrorPanelInsteadOfDownloading()
    {
        using (BundleServer server = new BundleServer())
        {
            OpenEnglishMenu(server);
            // With no reachability the error panel opens, the server sees no request and the
            // "error" preference becomes 1.
            Play.Do("set Application.internetReachability NotReachable", "click DownloadAssetTeapot", "wait 0.5");
            Assert.True(Play.Active("ProcessError"));
            Assert.Equal(0, server.Requests);
            Assert.Equal(1, PlayerPrefs.GetInt("error"));
        }
    }

    [Fact]
    public void FailedDownloadReachesTheErrorPanel()
    {
        using (BundleServer server = new BundleServer { Status = "404 Not Found" })
        {
            // Two failures: a 404 from the server, and a connection to port 1 on loopback that the
            // test expects to fail.
            foreach (string url in new[] { server.Url + "missing", "http://127.0.0.1:1/poems" })
            {
                Play.Open("Menu");
                Play.Do("click OnEnglishClicked", "set AssetLoader.mytimezone -5", "set AssetLoader.url2tea_us " + url, "click DownloadAssetTeapot");
                // The panel is still hidden right after the click, so it opens only once the
                // download has actually failed.
                Assert.False(Play.Active("ProcessError"));
                Play.Do("wait 3");
                Assert.True(Play.Active("ProcessError"));
                Assert.False(Play.Active("ProgressImage"));
                Assert.True(Play.Active("downloadbtnTeapot"));
                Assert.False(StaticVariables.isError);
            }
        }
    }

    [Fact]
    public void ErrorPanelOkReloadsTheMenu()
    {
        Play.Open("Menu");
        Play.Do("set Application.internetReachability NotReachable", "click DownloadAssetTeapot");
        GameObject camera = Play.Obj("Main Camera");
        Assert.True(Play.Active("ProcessError"));
        Play.Do("click OkErrorPanel", "wait 0.04");
        Assert.Equal("Menu", Application.loadedLevelName);
        // A different camera object proves OK reloaded the scene rather than only hiding the
        // panel.
        Assert.NotSame(camera, Play.Obj("Main Camera"));
        Assert.False(Play.Active("ProcessError"));
    }

    [Fact]
    public void CancelStopsTheDownloadAndResetsTheSlider()
    {
        using (BundleServer server = new BundleServer { PauseMilliseconds = 1000 })
        {
            OpenEnglishMenu(server);
            // Cancel at 0.3 s lands while the server is paused halfway, so the download is still
            // in flight.
            Play.Do("click DownloadAssetTeapot", "wait 0.3", "click canceldownload");
            Assert.False(Play.Active("ProgressImage"));
            Assert.Equal(0, Play.Script<AssetLoader>().progressSlider.value);
            Assert.Null(AssetBundleManager.www);
            // Waiting past the server's 1 s pause shows that the late rest of the response does
            // not mark the poem downloaded.
            Play.Do("wait 1.5");
            Assert.True(Play.Active("downloadbtnTeapot"));
            Assert.Equal("", PlayerPrefs.GetString("game5-5Downloaded"));
        }
    }

    [Fact]
    public void CleanDropsTheDownloadInFlight()
    {
        using (BundleServer server = new BundleServer { PauseMilliseconds = 1000 })
        {
            OpenEnglishMenu(server);
            // clean at 0.3 s must drop the request in flight and log "cleaned" once.
            Play.Do("click DownloadAssetTeapot", "wait 0.3", "click clean");
            Assert.Null(AssetBundleManager.www);
            Assert.Equal(1, Play.Logged("cleaned"));
            Play.Do("wait 1.5");
            Assert.Equal("", PlayerPrefs.GetString("game5-5Downloaded"));
        }
    }

    [Fact]
    public void HomeFromAPoemShowsTheMenuPanelAgain()
    {
        using (BundleServer server = new BundleServer())
        {
            OpenEnglishMenu(server);
            Play.Do("click showTea", "wait 3");
            AssetLoader menu = Play.Script<AssetLoader>();
            Assert.False(Play.Active("panelEnglish"));
            Play.Do("click OnBabaClicked", "wait 0.04", "click OnHomeClicked", "wait 0.04");
            Assert.Equal("Menu", Application.loadedLevelName);
            // After returning home the same AssetLoader instance is found, and the single
            // panelEnglish object shows no duplicate menu was created.
            Assert.Same(menu, Play.Script<AssetLoader>());
            Assert.True(Play.Active("panelEnglish"));
            Assert.Single(Host.objects, g => g.name == "panelEnglish");
            Assert.False(Play.Active("downloadbtnTeapot"));
            Assert.True(Play.Active("OrignalbtnTeapot"));
            Assert.False(StaticVariables.isBackPressed);
            // A fresh download after coming home must still finish and switch the Clap button to
            // play.
            Play.Do("set AssetLoader.url8clap_us " + server.Url + "clap", "click DownloadAssetClap", "wait 3");
            Assert.False(Play.Active("downloadbtnClap"));
            Assert.True(Play.Active("OrignalbtnClap"));
        }
    }

    [Fact]
    public void ImageAndTextGameShowTheirPanel()
    {
        Play.Open("Menu");
        AssetLoader menu = Play.Script<AssetLoader>();
        // Imagegame shows only myobj2; Textgame then hides myobj2 and shows myobj3.
        Play.Do("click Imagegame");
        Assert.False(menu.myobj1.activeSelf);
        Assert.True(menu.myobj2.activeSelf);
        Assert.False(menu.myobj3.activeSelf);
        Play.Do("click Textgame");
        Assert.False(menu.myobj2.activeSelf);
        Assert.True(menu.myobj3.activeSelf);
    }

    [Fact]
    public void EmptythingsLeavesTheMenuAsItIsNotThatScene()
    {
        Play.Open("Menu");
        // After emptythings the menu panel and its loader are still there.
        Play.Do("click emptythings", "wait 0.02");
        Assert.True(Play.Active("panelEnglish"));
        Assert.NotNull(Play.Script<AssetLoader>());
    }

    [Fact]
    public void EnglishOnlyMenuDownloadsAndPlaysAPoem()
    {
        using (BundleServer server = new BundleServer())
        {
            Play.Fresh();
            // This menu uses other keys: game6Downloaded marks Clap downloaded, and a teapot
            // download stores game5Downloaded.
            PlayerPrefs.SetString("game6Downloaded", "true");
            Game.Open("AssetLoaderEnglish");
            Assert.True(Play.Active("OrignalbtnClap"));
            Assert.False(Play.Active("OrignalbtnTeapot"));
            Play.Do("set AssetLoaderEnglish.mytimezone -5", "set AssetLoaderEnglish.url2us " + server.Url + "us", "click DownloadAssetTeapot", "wait 3");
            Assert.False(Play.Active("downloadbtnTeapot"));
            Assert.True(Play.Active("OrignalbtnTeapot"));
            Assert.Equal("true", PlayerPrefs.GetString("game5Downloaded"));
            Play.Do("click showTea", "wait 0.02");
            Assert.True(Play.Active("bundleTeapot(Clone)"));
            Assert.False(Play.Active("panel"));
            // Playing from this menu shows an interstitial rather than a banner.
            Assert.Equal(1, Play.Logged("ad: interstitial shown"));
        }
    }

    [Fact]
    public void EnglishOnlyMenuOpensTheErrorPanelOnFailure()
    {
        using (BundleServer server = new BundleServer { Status = "404 Not Found" })
        {
            Play.Open("AssetLoaderEnglish");
            Play.Do("set Application.internetReachability NotReachable", "click DownloadAssetClap");
            Assert.True(Play.Active("ProcessError"));
            Play.Open("AssetLoaderEnglish");
            // A 404 from the server opens the same panel as having no internet.
            Play.Do("set AssetLoaderEnglish.mytimezone -5", "set AssetLoaderEnglish.url6us " + server.Url + "x", "click DownloadAssetClap", "wait 3");
            Assert.True(Play.Active("ProcessError"));
            Play.Do("click OkErrorPanel", "wait 0.04");
            Assert.False(Play.Active("ProcessError"));
            // After OK hides the panel, a second failing download must open it again.
            Play.Do("click DownloadAssetClap", "wait 3");
            Assert.True(Play.Active("ProcessError"));
        }
    }

    [Fact]
    public void SubMenusOpenTheirPoemScenes()
    {
        // Item1 is the click handler, Item2 the scene it must load; each pass reopens Menu first.
        foreach (var choice in new[] { Tuple.Create("OnJackClicked", "JacknJill"), Tuple.Create("OnRainClicked", "RainRain"),
            Tuple.Create("OnMcdonaldClicked", "Mcdonald"), Tuple.Create("OnHickoryClicked", "HickoryDickory"), Tuple.Create("OnRowClicked", "RowYourBoat") })
        {
            Play.Open("Menu");
            Play.Do("click " + choice.Item1, "wait 0.02");
            Assert.Equal(choice.Item2, Application.loadedLevelName);
        }
        // The last scene loaded is RowYourBoat, whose RowController must be present.
        Assert.NotNull(Play.Script<RowController>());
    }
}
