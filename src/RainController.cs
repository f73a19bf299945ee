/*
 * Plays a time-based rain scene. Update advances a clock from scaled frame time and acts within
 * fixed windows: it blanks the camera twice for a tenth of a second, turns on four rain objects,
 * and plays and moves the bug's running, turning and sitting animations. After 57 it shows the
 * game-over panel and stops time. The pause, resume, replay, next and home handlers follow the
 * same scheme, with timeScale 0 freezing the clock.
 */
using UnityEngine;

public class RainController : MonoBehaviour {


    /// <summary>
    /// Pause count. Every even press shows an interstitial.
    /// </summary>
    int pause_ad_counter;

    float TotalTime;
    public float CurrentTime;

    public GameObject PlayPanel;
    public GameObject PausePanel;
    public GameObject GameOvrPanel;
    public GameObject RainObject;
    public GameObject RainObject2;
    public GameObject RainObject3;
    public GameObject RainObject4;
    public GameObject Bugs;
    public GameObject Ball;

    void Start()
    {
        Time.timeScale = 1;
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);

        admob_To_call.instance.showbanner();

    }

    /// <summary>
    /// Clock offset: an event at 7 fires 5.5 seconds after the scene starts.
    /// </summary>
    private float timeDiffrence = 1.5f;
	// Update is called once per frame
	void Update () {

        /* for Back Button */

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (GameOvrPanel.activeSelf != true)
            {
                OnPauseClicked();
            }
        }

        TotalTime += Time.deltaTime;
        CurrentTime = TotalTime+timeDiffrence;

        // A culling mask of 0 renders no layers and -1 renders all, so each pair of windows blanks
        // the view for 0.1 seconds. A frame must fall inside each narrow window for its mask to
        // apply.
        if (CurrentTime > 7 && CurrentTime < 7.1f)
        {
            Camera.main.cullingMask = 0;
        }

        if(CurrentTime>7.1f && CurrentTime <7.2)
        {
            Camera.main.cullingMask = -1;
        }

        if (CurrentTime > 8.2f && CurrentTime < 8.3f)
        {
            Camera.main.cullingMask = 0;
        }

        if (CurrentTime > 8.3f && CurrentTime < 8.4f)
        {
            Camera.main.cullingMask = -1;
        }

        // Nothing in this class turns the rain objects off, so they stay on after 17.
        if(CurrentTime >11 && CurrentTime <17)
        {
            RainObject.SetActive(true);
            RainObject2.SetActive(true);
            RainObject3.SetActive(true);
            RainObject4.SetActive(true);
        }

        if (CurrentTime > 17 && CurrentTime < 19)
        {
            Bugs.GetComponent<Animator>().Play("BugsRunning");
        }

        if(CurrentTime >19 && CurrentTime <21)
        {
            Ball.SetActive(true);
            Bugs.GetComponent<Animator>().Play("BugsTurning");
            // Over the two seconds the bugs move about 2 units up and 0.6 right in their local
            // space.
            Bugs.transform.Translate(Vector2.up * 1f * Time.deltaTime);
            Bugs.transform.Translate(Vector2.right * 0.3f * Time.deltaTime);

        }

        if (CurrentTime > 21 && CurrentTime < 22)
        {
            Bugs.GetComponent<Animator>().Play("BugsTurning");
           
        }

        if (CurrentTime > 22 && CurrentTime < 23)
        {
            Bugs.GetComponent<Animator>().Play("BugsSitting");
            
        }
        if (CurrentTime > 57)
        {
            Time.timeScale = 0;
            PlayPanel.SetActive(false);
            GameOvrPanel.SetActive(true);
        }
   


    }

    public void OnNextButton()
    {
        Application.LoadLevel(Application.loadedLevel + 1);
    }

    public void OnPauseClicked()
    {
        pause_ad_counter++;
        if (pause_ad_counter % 2 == 0)
        {
            admob_To_call.instance.showInterstitial();
        }
        // Audio is paused directly because setting timeScale to 0 does not stop an AudioSource.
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
        PlayPanel.SetActive(true);
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(false);
        PoemAudio.Play();

    }

    public void OnReplay()
    {
        Application.LoadLevel("RainRain");
    }

    public void OnHomeClicked()
    {
         // timeScale is global and survives scene loads, so it is reset before leaving a paused
         // scene.
         Time.timeScale = 1;
        admob_To_call.instance.showInterstitial();
        StaticVariables.isBackPressed = true;
        Application.LoadLevel(0);

    }

    public AudioSource PoemAudio;

}
