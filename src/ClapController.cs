/*
 * Runs a timed scene: each frame Update advances a clock and compares it against fixed time
 * windows to move, rotate, show, hide and animate the characters, then shows the game-over panel
 * once the clock passes 75. The public handlers switch panels, the audio and Time.timeScale
 * together. Because the clock is built from Time.deltaTime, a zero time scale also freezes the
 * timeline.
 */
using UnityEngine;
using UnityEngine.UI;
public class ClapController : MonoBehaviour {

    /// <summary>
    /// Counts pause presses for this scene instance; it starts again at zero whenever the scene is
    /// loaded, so the interstitial cadence restarts on replay.
    /// </summary>
    private int pause_ad_counter = 0;

    /// <summary>
    /// Timeline position in seconds, rebuilt every frame as TotalTime plus timeDiffrence; a value
    /// set in the Inspector only affects the checks that run before it is overwritten in the first
    /// Update.
    /// </summary>
    public float CurrentTime;
    float TotalTime;
    /// <summary>
    /// Puts the timeline 1.5 seconds ahead of elapsed time: after 9 seconds of play CurrentTime is
    /// 10.5, which is where the first pause window for Children starts.
    /// </summary>
    float timeDiffrence = 1.5f;
    public GameObject PlayPanel, PausePanel, GameOvrPanel;
    public GameObject Children,Boy,Girl,Jhony,Bee,Alien,Bug,Bear;
    public AudioSource PoemAudio;
    /// <summary>
    /// movingRight starts false, so Children first heads left unless its x already starts at 0 or
    /// less.
    /// </summary>
    bool walking = true, movingRight;
    /// <summary>
    /// Units per second for the Children sweep; timeline windows set it to 0 or 1, and it keeps the
    /// last value set between windows.
    /// </summary>
    int speed = 1;
	// Use this for initialization
	void Start () 
	{
        // Time.timeScale survives scene loads, so it is reset here in case the scene was loaded
        // from a paused or game-over state, for example through OnReplay.
        Time.timeScale = 1;
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);
        admob_To_call.instance.showbanner();
    }
	
	// Update is called once per frame
	void Update () {

        // Escape pauses only while the game-over panel is hidden, so it cannot open the pause
        // panel over the end screen.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (!GameOvrPanel.activeSelf)
                OnPauseClicked();            
        }

        // These checks read CurrentTime before it is advanced below, so they use the previous
        // frame's value.
        if (CurrentTime > 26 && CurrentTime < 35.6)
        {
            Bee.SetActive(true);
            Bee.transform.Translate(Vector2.left * 1 * Time.deltaTime);
            Bee.transform.Translate(Vector2.up * 2 * Time.deltaTime);
        }
        if (CurrentTime > 12 && CurrentTime < 13)
        {
            Jhony.transform.Rotate(0, 0, -30 * Time.deltaTime);
        }
        if (CurrentTime > 14 && CurrentTime < 15)
        {
            Jhony.transform.Rotate(0, 0, 30 * Time.deltaTime);
        }
        // The bear turns +50 degrees per second for one second and then -50 for the next, so it
        // ends roughly where it started; the Jhony windows follow the same there-and-back pattern
        // at 30.
        if(CurrentTime > 15.5f && CurrentTime < 16.5f)
        {
            Bear.SetActive(true);
            Bear.transform.Rotate(0, 0, 50 * Time.deltaTime);
        }
        if(CurrentTime > 16.5f && CurrentTime < 17.5f)
        {
            Bear.transform.Rotate(0, 0, -50 * Time.deltaTime);
        }
        if(CurrentTime > 24.5f && CurrentTime < 25.5f)
        {
            Jhony.transform.Rotate(0, 0, -30 * Time.deltaTime);
            Bear.transform.Rotate(0,0,50 * Time.deltaTime);
        }
        if(CurrentTime > 25.5f && CurrentTime < 26.5f)
        {
            Jhony.transform.Rotate(0, 0, 30 * Time.deltaTime);
            Bear.transform.Rotate(0, 0, -50 * Time.deltaTime);
        }
        // Time.deltaTime is scaled, so while Time.timeScale is 0 (paused or game over) TotalTime
        // stops and the whole timeline holds still.
        TotalTime += Time.deltaTime;
        CurrentTime = TotalTime + timeDiffrence;

        // Children sweeps between x 0 and 2.5: the direction flips at each bound and persists in
        // movingRight between frames.
        if (Children.transform.position.x >= 2.5f)
        {
            movingRight = false;
        }
        else if (Children.transform.position.x <= 0)
        {
            movingRight = true;
        }
        if (movingRight)
        {
            Children.gameObject.transform.Translate(Vector2.right * speed * Time.deltaTime);
        }
        if (!movingRight)
        {
            Children.gameObject.transform.Translate(Vector2.left * speed * Time.deltaTime);
        }

        // Setting speed to 0 freezes the Children sweep while the pair performs; it stays 0 until
        // the 26.5–32 window sets it back to 1.
        if (CurrentTime > 10.5f && CurrentTime < 12)
        {
            speed = 0;
            Boy.GetComponent<Animator>().Play("IfURHappy");
            Girl.GetComponent<Animator>().Play("IfURHappy");
        }
        else if (CurrentTime > 12 && CurrentTime < 15)
        {
            Boy.GetComponent<Animator>().Play("BoyClap");
            Girl.GetComponent<Animator>().Play("GirlClap");
        }
        if (CurrentTime > 15 && CurrentTime < 16)
        {
            Boy.GetComponent<Animator>().Play("IfURHappy");
            Girl.GetComponent<Animator>().Play("IfURHappy");
        }
        if (CurrentTime > 17 && CurrentTime < 19)
        {
            Boy.GetComponent<Animator>().Play("BoyClap");
            Girl.GetComponent<Animator>().Play("GirlClap");
        }
        if (CurrentTime > 18 && CurrentTime < 19)
        {
            Bear.SetActive(false);
        }
        if (CurrentTime > 21 && CurrentTime < 22)
        {
            Boy.GetComponent<Animator>().Play("BFaceShow");
            Girl.GetComponent<Animator>().Play("GFaceShow");
        }
        // Unlike the strict bounds elsewhere, >= makes exactly 22 fall in this window; with strict
        // bounds, a value landing exactly on an edge matches neither neighbouring window.
        if (CurrentTime >= 22&& CurrentTime < 24)
        {
            Boy.GetComponent<Animator>().Play("IfURHappy");
            Girl.GetComponent<Animator>().Play("IfURHappy");
        }
        if (CurrentTime > 24  && CurrentTime < 25)
        {
            Boy.GetComponent<Animator>().Play("BoyClap");
            Girl.GetComponent<Animator>().Play("GirlClap");            
        }
        if(CurrentTime > 24.7f && CurrentTime < 25)
        {
            Bear.SetActive(true);
        }
        // Setting speed back to 1 resumes the sweep for the dance; the 32–32.2 window below stops
        // it again before the stomp section.
        if (CurrentTime > 26.5f && CurrentTime < 32)
        {
            Bear.SetActive(false);
            speed = 1;
            Boy.GetComponent<Animator>().Play("BoyDance");
            Girl.GetComponent<Animator>().Play("GirlDance");            
        }
        // Bug walks right at 1 unit per second from 26 to 35, stomps, walks at 1 for 36–40, stomps
        // again in 40–40.5, and then walks at 2 until 45.
        if (CurrentTime > 26 && CurrentTime < 35)
        {
            Bug.SetActive(true);
            Bug.transform.Translate(Vector2.right * 1 * Time.deltaTime);
        }
        if (CurrentTime > 35   && CurrentTime < 36)
        {
            Bug.GetComponent<Animator>().Play("BugStomp");                
        }
        if (CurrentTime > 40 && CurrentTime < 40.5f)
        {
            Bug.GetComponent<Animator>().Play("BugStomp");
        }
        if (CurrentTime > 40.5f && CurrentTime < 45)
        {
            Bug.GetComponent<Animator>().Play("BugWalking");
            Bug.transform.Translate(Vector2.right * 2 * Time.deltaTime);
        }
        if (CurrentTime > 36 && CurrentTime < 40)
        {            
            Bug.GetComponent<Animator>().Play("BugWalking");
            Bug.transform.Translate(Vector2.right * 1 * Time.deltaTime);
        }
        // A 0.2-second window is enough because speed keeps its value afterwards, as long as at
        // least one frame lands inside it.
        if (CurrentTime > 32 && CurrentTime < 32.2f)
        {
            speed = 0;
        }
        if (CurrentTime > 35 && CurrentTime < 36.5f) //Feet stomp
        {
            Boy.GetComponent<Animator>().Play("StrompFeet");
            Girl.GetComponent<Animator>().Play("StrompFeet");            
        }
        if (CurrentTime > 38 && CurrentTime < 40)
        {
            Boy.GetComponent<Animator>().Play("BoyMvngLegs");
            Girl.GetComponent<Animator>().Play("GrlMvngLegs");
        }
        if (CurrentTime > 43 && CurrentTime < 44)
        {
            Boy.GetComponent<Animator>().Play("BFaceShow");
            Girl.GetComponent<Animator>().Play("GFaceShow");
        }
        if (CurrentTime > 44 && CurrentTime < 46)
        {
            Boy.GetComponent<Animator>().Play("BoyMvngLegs");
            Girl.GetComponent<Animator>().Play("GrlMvngLegs");
        }
        if (CurrentTime > 46 && CurrentTime < 47)
        {
            Boy.GetComponent<Animator>().Play("StrompFeet");
            Girl.GetComponent<Animator>().Play("StrompFeet");
        }
        if (CurrentTime > 47 && CurrentTime < 57)
        {
            speed = 1;
            Boy.GetComponent<Animator>().Play("BoyDance");
            Girl.GetComponent<Animator>().Play("GirlDance");
        }

        // Translate moves along the Bee's local axes by default, so zeroing its rotation keeps
        // left and up aligned with the world.
        if (CurrentTime > 47 && CurrentTime < 51)
        {
            Bee.transform.rotation = Quaternion.Euler(0, 0, 0);
            Bee.transform.Translate(Vector2.left * 1 * Time.deltaTime);
            Bee.transform.Translate(Vector2.up * 1.2f * Time.deltaTime);
        }
        // A half-second hop: up at 1 unit per second, then back down, about 0.5 units each way.
        if (CurrentTime > 60 && CurrentTime < 60.5f)
        {
            Boy.transform.Translate(Vector2.up * 1 * Time.deltaTime);
            Girl.transform.Translate(Vector2.up * 1 * Time.deltaTime);
        }
        if (CurrentTime > 60.5f && CurrentTime < 61f)
        {
            Boy.transform.Translate(Vector2.down * 1 * Time.deltaTime);
            Girl.transform.Translate(Vector2.down * 1 * Time.deltaTime);
        }
        // From 57 on, speed stays 0, so the sweep stops for the rest of the timeline.
        if (CurrentTime > 57)
        {
            speed = 0;
        }

        //other characters

        if (CurrentTime > 63.5f && CurrentTime < 64)
        {
            // The Alien blocks form down-then-up pairs of half a second each at 4 units per
            // second, about 2 units per leg, so it bobs and returns; its x is snapped to 2.5
            // during 60–61 and to 0.25 during 65–65.5.
            Alien.transform.Translate(Vector2.down * 4 * Time.deltaTime);
        }
        if (CurrentTime > 64 && CurrentTime < 64.5f)
        {
            Alien.transform.Translate(Vector2.up * 4 * Time.deltaTime);
        }

        if (CurrentTime > 60 && CurrentTime < 61)
        {
            Alien.transform.position = new Vector3(2.5f, Alien.transform.position.y, Alien.transform.position.z);
        }
        if (CurrentTime > 62 && CurrentTime < 62.5f)
        {
            Alien.transform.Translate(Vector2.down * 4 * Time.deltaTime);
        }
        if (CurrentTime > 62.5f && CurrentTime < 63)
        {
            Alien.transform.Translate(Vector2.up * 4 * Time.deltaTime);
        }
        if (CurrentTime > 65 && CurrentTime < 65.5f)
        {
            Alien.transform.position = new Vector3(0.25f, Alien.transform.position.y, Alien.transform.position.z);
        }
        if (CurrentTime > 68  && CurrentTime < 69f)
        {
            Boy.GetComponent<Animator>().Play("BFaceShow");
            Girl.GetComponent<Animator>().Play("GFaceShow");
        }
        if (CurrentTime > 71 && CurrentTime < 71.5f)
        {
            Alien.transform.Translate(Vector2.down * 4 * Time.deltaTime);
        }
        if (CurrentTime > 71.5f && CurrentTime < 72)
        {
            Boy.transform.Translate(Vector2.up * 2 * Time.deltaTime);
            Girl.transform.Translate(Vector2.up * 2 * Time.deltaTime);
        }
        if (CurrentTime > 72 && CurrentTime < 72.5f)
        {
            Boy.transform.Translate(Vector2.down * 2 * Time.deltaTime);
            Girl.transform.Translate(Vector2.down * 2 * Time.deltaTime);

        }
        if (CurrentTime > 71.5f && CurrentTime < 72)
        {
            Alien.transform.Translate(Vector2.up * 4 * Time.deltaTime);
        }

        // Once the clock passes 75, the game-over panel shows and time stops; since TotalTime no
        // longer grows, this stays true on every following frame.
        if (CurrentTime > 75)
        {
            GameOvrPanel.SetActive(true);
            Time.timeScale = 0;
        }
    }

    public void OnNextButton()
    {
        // Time.timeScale is not reset here, so after the game over it is still 0 when the named
        // scene loads.
        Application.LoadLevel("Mcdonald");
    }
    public void OnPauseClicked()
    {
        pause_ad_counter++;
        // The counter is incremented first, so the interstitial shows on the 2nd, 4th, 6th pause,
        // and so on.
        if (pause_ad_counter % 2 == 0 && pause_ad_counter != 0)
        {
            admob_To_call.instance.showInterstitial();
        }

        PoemAudio.Pause();
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(true);
        PlayPanel.SetActive(false);
        // Zero time scale stops Time.deltaTime and with it the timeline in Update; the audio is
        // paused separately above because AudioSource playback ignores timeScale.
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
        // Reloads this scene from scratch; Start then resets the time scale and panels, and the
        // timeline restarts at 1.5.
        Application.LoadLevel("ClapHands");
    }
    public void OnHomeClicked()
    {
        // Restored before leaving because timeScale carries over to the loaded scene.
        Time.timeScale = 1;

        admob_To_call.instance.showInterstitial();

        StaticVariables.isBackPressed = true;
        // Index 0 is the first scene in the build settings list.
        Application.LoadLevel(0);
    }
}
