/*
 * Drives a timed animated scene from a single clock. Update adds each frame's scaled delta to
 * TotalTime and offsets it by timeDiffrence to get CurrentTime. It then runs every step whose time
 * window contains CurrentTime: moving sheep and sacks, fading dust sprites, switching Animator
 * states, and panning and zooming the main camera. The public handlers are wired to UI buttons;
 * they toggle the play, pause and game-over panels and set Time.timeScale. Because the clock uses
 * scaled delta time, a timeScale of 0 also freezes the timeline, and after 69 seconds the scene
 * stops itself.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BabaControllr : MonoBehaviour
{

    /// <summary>
    /// Counts pause presses on this instance only, so it starts again at zero after any scene load.
    /// </summary>
    int pause_ad_counter = 0;
    float TotalTime;
    public float CurrentTime;
    /// <summary>
    /// Added so the timeline starts 1.5 seconds in; every window below uses this shifted time, e.g.
    /// the window from 4 to 10.3 begins 2.5 real seconds after load.
    /// </summary>
    float timeDiffrence=1.5f;
    public GameObject PlayPanel,PausePanel,GameOvrPanel;
    public AudioSource PoemAudio;
    public GameObject BrownSheep,BlackSheep,Sack1,Sack2,Sack3,Master,Dame,Boy;
    public GameObject Dust, Dust1, Dust2;
    /// <summary>
    /// Divisor for the zoom counters t1, t2 and t3 before they enter SmoothStep.
    /// </summary>
    float Speed = 25;
    /// <summary>
    /// One elapsed-time counter per zoom window, so each zoom eases from its own start rather than
    /// from scene load.
    /// </summary>
    float t1, t2, t3;
    // Use this for initialization
    void Start()
    {
        // Needed because pausing and the end of the timeline set timeScale to 0, and OnReplay and
        // OnNextButton load scenes without resetting it; a 0 left over would keep the timeline
        // from advancing.
        Time.timeScale = 1;
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);
        Master.GetComponent<Animator>().Play("MasterIdle");
        Dame.GetComponent<Animator>().Play("DameIdle");
        Boy.GetComponent<Animator>().Play("BoyIdle");
        admob_To_call.instance.showbanner();
    }

    // Update is called once per frame
    void Update()
    {
        // Escape pauses only while the game-over panel is hidden, so it cannot put the pause panel
        // over the end screen.
        if (Input.GetKeyDown(KeyCode.Escape)&&( !(GameOvrPanel.activeSelf)))
        {
            OnPauseClicked();
        }

        TotalTime = TotalTime + Time.deltaTime;
        CurrentTime = TotalTime + timeDiffrence;
        // Each window is an open interval tested every frame, so its action repeats on every frame
        // inside it; motion is scaled by deltaTime, making distance depend on window length, e.g.
        // 0.8 units/s over 6.3 s moves the sheep about 5 units.
        if (CurrentTime > 4 && CurrentTime < 10.3)
        {
            BrownSheep.transform.Translate(Vector2.right * 0.8f * Time.deltaTime);
        }
        if(CurrentTime > 12 && CurrentTime < 13)
        {
            BlackSheep.GetComponent<Animator>().Play("SheepLookingUp");
        }
        if (CurrentTime > 13 && CurrentTime < 14)
        {
            BrownSheep.GetComponent<Animator>().Play("BrownSheepTalking");
        }
        // This window spans only 0.2 s, so a single frame longer than that can step over it and
        // skip the state change.
        if (CurrentTime > 18.2 && CurrentTime < 18.4)
        {
            BrownSheep.GetComponent<Animator>().Play("BSheepIdle");
        }
        if (CurrentTime > 18.8 && CurrentTime < 19.5)
        {
            BlackSheep.GetComponent<Animator>().Play("YesSir");
        }
        if (CurrentTime > 20 && CurrentTime < 20.8)
        {
            Sack1.transform.Translate(Vector2.down * 16 * Time.deltaTime);
            // Only alpha is reduced here, by a third per second for 0.8 s, about 0.27; the later
            // one-second window at full rate removes up to one more unit.
            Dust.GetComponent<SpriteRenderer>().color -= new Color(0, 0, 0, 1f * Time.deltaTime / 3);
        }
        // The three sacks fall in back-to-back 0.8 s windows at 16 units/s, about 12.8 units each,
        // and all bounds are exclusive, so a frame exactly at a boundary moves none.
        if (CurrentTime > 20.8 && CurrentTime < 21.6)

        {
            Sack2.transform.Translate(Vector2.down * 16* Time.deltaTime);
            Dust1.GetComponent<SpriteRenderer>().color -= new Color(0, 0, 0, 1f * Time.deltaTime / 3);
        }
        if (CurrentTime > 21.6 && CurrentTime < 22.4)
        {
            Sack3.transform.Translate(Vector2.down * 16 * Time.deltaTime);
            Dust2.GetComponent<SpriteRenderer>().color -= new Color(0, 0, 0, 1f * Time.deltaTime / 3);
        }
        if (CurrentTime > 20 && CurrentTime < 22)

        {
            // Two Translate calls in the camera's own axes make a diagonal pan of about 2.8 right
            // and 3 down over the 2 s window; the 31 to 33 window undoes it.
            Camera.main.transform.Translate(Vector2.right * 1.4f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.down * 1.5f * Time.deltaTime);
        }
        if (CurrentTime > 20 && CurrentTime < 23)
        {
            t1 = t1 + Time.deltaTime;
            // Nested SmoothStep: the inner one maps t1/25 to 0.8 plus a small eased amount, so the
            // outer factor starts near 0.8 and the first frame jumps the size from 7 to about 3.4,
            // then reaches 3 once the inner value hits 1, after about 1.9 s of t1.
            Camera.main.orthographicSize = Mathf.SmoothStep(7, 3, (Mathf.SmoothStep(0.8f, 12, t1 / Speed)));
        }

        if (CurrentTime > 26 && CurrentTime < 28)
        {
            Master.GetComponent<Animator>().Play("Master");
        }
        if (CurrentTime > 22.5 && CurrentTime < 23.5)
        
        {
            Dust.GetComponent<SpriteRenderer>().color -= new Color(0, 0, 0, 1f * Time.deltaTime);

        }
        if (CurrentTime > 23.5 && CurrentTime < 24.5)
        
        {
            Dust1.GetComponent<SpriteRenderer>().color -= new Color(0, 0, 0, 1f * Time.deltaTime);

        }
        if (CurrentTime > 24.5 && CurrentTime < 25.5)
        {
            Dust2.GetComponent<SpriteRenderer>().color -= new Color(0, 0, 0, 1f * Time.deltaTime);
        }
        if (CurrentTime > 28 && CurrentTime < 30)
        {
            Master.GetComponent<Animator>().Play("MasterIdle");
            Dame.GetComponent<Animator>().Play("DameLooking");
            
        }
        if (CurrentTime > 30 && CurrentTime < 32)
        {
            Dame.GetComponent<Animator>().Play("DameIdle");
            Boy.GetComponent<Animator>().Play("LittleBoy");
        }
        // This window and the pan ending at 33 touch but don't overlap; at exactly 33 neither
        // runs.
        if (CurrentTime > 33 && CurrentTime < 33.2)
        {
            Boy.GetComponent<Animator>().Play("BoyIdle");
            BlackSheep.GetComponent<Animator>().Play("BlackSheepEatng");
        }
        if (CurrentTime > 31 && CurrentTime < 33)

        {
            Camera.main.transform.Translate(Vector2.left * 1.4f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.up * 1.5f * Time.deltaTime);
        }
        if (CurrentTime > 33 && CurrentTime < 36)
        {
            t2 = t2 + Time.deltaTime;
            // Reverse zoom with its own counter t2; by the same arithmetic its first frame lands
            // near 6.6 and then eases to 7.
            Camera.main.orthographicSize = Mathf.SmoothStep(3, 7, (Mathf.SmoothStep(0.8f, 12, t2 / Speed)));
        }

        if(CurrentTime>45.2 && CurrentTime < 47.5)
        {
            BrownSheep.GetComponent<Animator>().Play("BrownSheepTalking");
        }

        if (CurrentTime > 47.5 && CurrentTime < 50)
        {
            BrownSheep.GetComponent<Animator>().Play("BSheepIdle");
        }

        if (CurrentTime > 49.5 && CurrentTime < 51)
        {
            BlackSheep.GetComponent<Animator>().Play("YesSir");
        }

        if (CurrentTime > 51 && CurrentTime < 53)

        {
            Camera.main.transform.Translate(Vector2.right * 1.4f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.down * 1.5f * Time.deltaTime);
        }
        if (CurrentTime > 51 && CurrentTime < 54)
        {
            t3 = t3 + Time.deltaTime;
            // Third zoom-in with counter t3; no later window pans the camera back or zooms it out.
            Camera.main.orthographicSize = Mathf.SmoothStep(7, 3, (Mathf.SmoothStep(0.8f, 12, t3 / Speed)));
        }

        if (CurrentTime > 55.5 && CurrentTime < 57.5)
        {
            Master.GetComponent<Animator>().Play("Master");
        }
        if (CurrentTime > 57.5 && CurrentTime < 59.5)
        {
            Master.GetComponent<Animator>().Play("MasterIdle");
            Dame.GetComponent<Animator>().Play("DameLooking");

        }
        if (CurrentTime > 59.5 && CurrentTime < 61.5)
        {
            Dame.GetComponent<Animator>().Play("DameIdle");
            Boy.GetComponent<Animator>().Play("LittleBoy");
        }
        if (CurrentTime > 61.5 && CurrentTime < 61.7)
        {
            Boy.GetComponent<Animator>().Play("BoyIdle");
           

        }
        // Runs on every frame after 69, not once; with timeScale 0 deltaTime is 0, so CurrentTime
        // stays above 69 and the panel stays up.
        if (CurrentTime > 69 )
        {
            Time.timeScale = 0;
            GameOvrPanel.SetActive(true);
            PoemAudio.Pause();
        }

        if (CurrentTime > 31 && CurrentTime < 33)
        {

        }






    }

    public void OnNextButton()
    {
        // Moves to the next scene by build index; timeScale is left as it is, and this class's
        // Start sets it back to 1.
        Application.LoadLevel(Application.loadedLevel + 1);
    }

    public void OnPauseClicked()
    {
        // The first press shows no ad; presses 2, 4, 6 and so on show the interstitial.
        pause_ad_counter++;
        if (pause_ad_counter % 2 == 0 && pause_ad_counter != 0)
        {
            admob_To_call.instance.showInterstitial();
        }
        // The audio is paused explicitly because timeScale does not pause an AudioSource.
        PoemAudio.Pause();


        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(true);
        PlayPanel.SetActive(false);
        Time.timeScale = 0;
        Debug.Log("Pause Clicked...");
    }

    public void OnResumeClicked()
    {
        Time.timeScale = 1;
        PoemAudio.Play();

        PlayPanel.SetActive(true);
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(false);

    }

    public void OnReplay()
    {
        // Reloading the scene by name restarts the timeline from zero with fresh field values, and
        // Start restores timeScale.
        Application.LoadLevel("BlackSheep");
    }


    public void OnHomeClicked()
    {
        // timeScale persists across scene loads, so it is restored before loading build index 0;
        // isBackPressed is a static flag that outlives the load.
        Time.timeScale = 1;
        admob_To_call.instance.showInterstitial();
        StaticVariables.isBackPressed = true;
        Application.LoadLevel(0);
    }

}
