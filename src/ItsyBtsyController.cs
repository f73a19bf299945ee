/*
 * Plays a timed nursery-rhyme scene. Update adds scaled frame time to a clock, and inside fixed
 * time windows it moves the camera, spider and bee, switches spider animations and fades the sun
 * and rain sprites. Once the clock passes 49 it shows the game-over panel and freezes time. The
 * button handlers toggle panels, Time.timeScale and the poem audio, load scenes, and show
 * interstitial ads through admob_To_call.instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItsyBtsyController : MonoBehaviour {


    /// <summary>
    /// Counts pause presses so that every second pause shows an interstitial. It resets only when
    /// the scene reloads.
    /// </summary>
    int pause_ad_counter = 0;

    float TotalTime;
    public float CurrentTime;

    public GameObject Spider, SunShine, Bee, Rain;
    public AudioSource PoemAudio;

    public GameObject PlayPanel, PausePanel, GameOvrPanel;

    /// <summary>
    /// Starts the timeline 1.5 s ahead: after 0.5 s of play CurrentTime is already 2.0.
    /// </summary>
    float timeDiffrence = 1.5f;

    // Use this for initialization
    void Start() {
        // Time.timeScale is global and stays at 0 after a pause or game over. Without this reset,
        // a scene reloaded by OnReplay would start frozen.
        Time.timeScale = 1.0f;
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);
       
        admob_To_call.instance.showbanner();
    }

    // Update is called once per frame
    void Update() {

        // Escape pauses only while the game-over panel is hidden.
        if (Input.GetKeyDown(KeyCode.Escape) && GameOvrPanel.activeSelf==false)
        {
            OnPauseClicked();
        }

        // Time.deltaTime is scaled, so with timeScale at 0 the clock stops and no window advances.
        TotalTime += Time.deltaTime;
        CurrentTime = TotalTime + timeDiffrence;

        // Each window is an open interval tested on its own every frame, so overlapping windows
        // all apply in the same frame. The clock starts near 1.5, so the camera moves for about
        // 1.5 s, dropping roughly 9.2 × 1.5 = 13.8 units.
        if (CurrentTime > 0 && CurrentTime < 3)
        {
            Camera.main.transform.Translate(Vector2.down * 9.2f * Time.deltaTime);
        }

        // Distance moved is speed times time inside the window: 0.5 × 6 s = 3 units of climb.
        if (CurrentTime > 2 && CurrentTime < 8)
        {
            Spider.transform.Translate(Vector2.up * 0.5f * Time.deltaTime);
        }

        // The 0.1 s window keeps the Play call to the few frames inside it, so the animation is
        // not restarted every frame.
        if (CurrentTime > 9 && CurrentTime < 9.1f)
        {
            Spider.GetComponent<Animator>().Play("SpiderFalling");
        }

        if (CurrentTime > 9.3f && CurrentTime < 12)
        {
            Spider.transform.Translate(Vector2.down * 1.5f * Time.deltaTime);
        }

        if (CurrentTime > 11.5f && CurrentTime < 12)
        {
            Spider.GetComponent<Animator>().Play("SpiderStandLeft");
        }

        if (CurrentTime > 15 && CurrentTime < 16.5f)
        {
            // Alpha moves by deltaTime each frame, about 1.5 in total across the 1.5 s window.
            SunShine.GetComponent<SpriteRenderer>().color += new Color(0, 0, 0, 1) * Time.deltaTime;
            Rain.GetComponent<SpriteRenderer>().color -= new Color(0, 0, 0, 1) * Time.deltaTime;
        }

        if (CurrentTime > 19 && CurrentTime < 20.5f)
        {
            SunShine.GetComponent<SpriteRenderer>().color -= new Color(0, 0, 0, 1) * Time.deltaTime;
        }

        if (CurrentTime > 20 && CurrentTime < 22)
        {
            // The rotation is set before translating because Translate uses local space by
            // default, so up and left follow the bee's tilted axes.
            Bee.transform.rotation = Quaternion.Euler(-4.9f, 180, 82);
            Bee.transform.Translate(Vector2.up * 4.3f * Time.deltaTime);
            Bee.transform.Translate(Vector2.left * 4.0f * Time.deltaTime);
        }

        if (CurrentTime > 19.5f && CurrentTime < 22.5f)
        {
            Spider.GetComponent<Animator>().Play("SpiderWalkingUp");
            Spider.transform.Translate(Vector2.up * 1.5f * Time.deltaTime);
        }

        if (CurrentTime > 22 && CurrentTime < 23)
        {
            Spider.GetComponent<Animator>().Play("SpiderWatchingRight");
        }

        if (CurrentTime > 23 && CurrentTime < 27)
        {
            Spider.GetComponent<Animator>().Play("SpiderWalkingUp");
            Spider.transform.Translate(Vector2.down * 1.5f * Time.deltaTime);
        }

        if (CurrentTime > 24 && CurrentTime < 27)
        {
            Bee.transform.rotation = Quaternion.Euler(0, 0, 0);
            Bee.transform.Translate(Vector2.up * 2.5f * Time.deltaTime);
            Bee.transform.Translate(Vector2.left * 3.2f * Time.deltaTime);
        }

        if (CurrentTime > 30 && CurrentTime < 33)
        {
            Spider.transform.Translate(Vector2.up * 1.3f * Time.deltaTime);
        }

        if (CurrentTime > 34.5f && CurrentTime < 35)
        {
            // Snaps the rain sprite back to fully opaque white.
            Rain.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        }

        if (CurrentTime > 37 && CurrentTime < 37.1f)
        {
            Spider.GetComponent<Animator>().Play("SpiderFalling");
        }

        if (CurrentTime > 37 && CurrentTime < 40)
        {
            Spider.transform.Translate(Vector2.down * 1 * Time.deltaTime);
        }

        if (CurrentTime > 39.5f && CurrentTime < 40.5f)
        {
            Spider.GetComponent<Animator>().Play("SpiderWatchingRight");
        }

        if (CurrentTime > 39 && CurrentTime < 40)
        {
            SunShine.GetComponent<SpriteRenderer>().color += new Color(0, 0, 0, 1) * Time.deltaTime;
        }

        if (CurrentTime > 42.5f && CurrentTime < 43.5f)
        {
            Rain.GetComponent<SpriteRenderer>().color -= new Color(0, 0, 0, 1) * Time.deltaTime;
        }

        if (CurrentTime > 40 && CurrentTime < 43)
        {
            Bee.transform.rotation = Quaternion.Euler(-4.9f, 180, 82);
            Bee.transform.Translate(Vector2.up * 3.5f * Time.deltaTime);
            Bee.transform.Translate(Vector2.left * 3.5f * Time.deltaTime);
        }

        if (CurrentTime > 45 && CurrentTime < 47)
        {
            Spider.GetComponent<Animator>().Play("SpiderWalkingUp");
            Spider.transform.Translate(Vector2.up * 1.0f * Time.deltaTime);
        }

        // Stays true on every later frame, and setting timeScale to 0 also stops TotalTime from
        // growing.
        if (CurrentTime > 49)
        {
            GameOvrPanel.SetActive(true);
            
            Time.timeScale = 0;
        }
        
    }

    public void OnNextButton()
    {
        // Loads the scene at the next build index.
        Application.LoadLevel(Application.loadedLevel + 1);
    }

    public void OnPauseClicked()
    {
        pause_ad_counter++;
        // A pause shows an ad on press counts 2, 4, 6 and so on; the first pause shows none.
        if (pause_ad_counter % 2 == 0 && pause_ad_counter != 0)
        {
            admob_To_call.instance.showInterstitial();
        }
        PoemAudio.Pause();
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(true);
        PlayPanel.SetActive(false);
        Time.timeScale = 0;
        Debug.Log("Pause Clicked...");
    }

    public void OnResumeClicked()
    {
        PoemAudio.Play();
        Time.timeScale = 1;
        PlayPanel.SetActive(true);
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(false);
    }

    public void OnReplay()
    {
        // Reloads this scene by name, and Start then resets timeScale and the panels.
        Application.LoadLevel("ItsyBitsy");
    }

    public void OnHomeClicked()
    {
        // Restores normal time before leaving, because the frozen scale would otherwise carry into
        // the loaded scene.
        Time.timeScale = 1;
        admob_To_call.instance.showInterstitial();
        StaticVariables.isBackPressed = true;
        Application.LoadLevel(0);
    }

}
