/*
 * Animates a teapot scene on a fixed timeline: a kettle that squashes, stretches, tilts and talks,
 * along with a hat, smoke, Mounstaches, tea and cup objects that are switched on and off. It also
 * handles the pause, resume, replay, next and home buttons. Update accumulates scaled frame time
 * into TotalTime and CurrentTime, and every block acts on each frame while CurrentTime is strictly
 * inside its window. Where windows overlap, later Play calls on the same animator override earlier
 * ones. Setting Time.timeScale to 0, on pause or at the end, freezes CurrentTime because deltaTime
 * becomes zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TeapotController : MonoBehaviour {
    int pause_ad_counter;
    float TotalTime;
    public float CurrentTime;
    public GameObject PlayPanel, PausePanel, GameOvrPanel;
    public bool ispressed;
    public AudioSource PoemAudio;
    /// <summary>
    /// Shifts CurrentTime 1.5 s ahead of elapsed scaled time, so the first talk at 12.6 starts
    /// after 11.1 s.
    /// </summary>
    float timeDiffrence = 1.5f;
    public GameObject KettleHandle, Smoke, KettleMouth, Hat , Tea, Mounstaches, FullCup, EmptyCup, CupSmoke, Kettle;
    Vector3 targetScale;
    // Use this for initialization
	void Start ()
    {

        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);
        Time.timeScale = 1;
        // Smoke starts hidden and is shown only by the (24.5, 27) and (49, 53) windows.
        Smoke.SetActive(false);
        Kettle.GetComponent<Animator>().Play("TeapotIdle");
        KettleHandle.GetComponent<Animator>().Play("HandleIdle");

        KettleMouth.GetComponent<Animator>().Play("MouthIdle");
    }
	
	// Update is called once per frame
	void Update ()
    {
        if(Input.GetKeyDown(KeyCode.Escape) && GameOvrPanel.activeSelf==false)
        {
            OnPauseClicked();
        }
        TotalTime = TotalTime + Time.deltaTime;

        CurrentTime = TotalTime + timeDiffrence;


        if ( CurrentTime > 12.6f && CurrentTime < 13f  )
        {
            Kettle.GetComponent<Animator>().Play("TalkingKattle");
        }

        // Squash and stretch: y scale shrinks 0.5 per second for 0.5 s (about -0.25) and then
        // grows back by the same amount. x then grows 0.5 for 1 s and shrinks again. The net
        // change is near zero but depends on frame timing.
        if( CurrentTime > 14.7f && CurrentTime < 15.2f )
        {
            Kettle.transform.localScale -= new Vector3(0, 0.5f, 0) * Time.deltaTime;
            Debug.Log(Kettle.transform.position);
        }

        if ( CurrentTime > 15.2f && CurrentTime < 15.7f )
        {
            Kettle.transform.localScale += new Vector3(0, 0.5f, 0) * Time.deltaTime;
        }
        if ( CurrentTime > 15.7f && CurrentTime < 16.7f )
        {
            Kettle.transform.localScale += new Vector3(0.5f, 0, 0) * Time.deltaTime;
        }

        if ( CurrentTime > 16.7f && CurrentTime <17.7f )
        {
            Kettle.transform.localScale -= new Vector3(0.5f, 0, 0) * Time.deltaTime;
        }

        if ( CurrentTime > 19f && CurrentTime < 20f )
        {
            KettleHandle.GetComponent<Animator>().Play("NewHandleANim");
        }
        if( CurrentTime > 21f && CurrentTime < 23f )
        {
            KettleMouth.GetComponent<Animator>().Play("KettleMouth");
            KettleHandle.GetComponent<Animator>().Play("HandleIdle");
        }
        // JumpHat raises the hat 0.5 units per second for 2.5 s, about 1.25; HatDown in (30, 32.3)
        // lowers it for 2.3 s, about 1.15.
        if( CurrentTime > 24.5f && CurrentTime < 27f )
        {
            JumpHat();
            Smoke.SetActive(true);
            KettleMouth.GetComponent<Animator>().Play("MouthIdle");

        }
        if( CurrentTime > 25f && CurrentTime < 27f )
        {
            Mounstaches.SetActive(true);
            Kettle.GetComponent<Animator>().Play("TeapotSad");
        }




        // Rotation and Translate both work in local space, so once the kettle tilts, its up move
        // follows the tilt. The (31, 35) window reverses both at the same rates over the same 4 s,
        // about 28 degrees and 4 units.
        if ( CurrentTime > 27f && CurrentTime <31f )
        {
            Kettle.GetComponent<Animator>().Play("TalkingKattle");
            Kettle.transform.Translate(Vector2.up * 1f * Time.deltaTime);
            Kettle.transform.Rotate(Vector3.forward * Time.deltaTime * 7,Space.Self);
        }

        if( CurrentTime > 30f && CurrentTime < 32.3f )
        {
            HatDown();
            Tea.SetActive(true);
        }

        // Swaps the empty cup for the full one and hides the tea. Between 31 and 32.3 this runs
        // after the (30, 32.3) block, so Tea is visible only from 30 to 31.
        if( CurrentTime > 31f && CurrentTime < 35f )
        {
            Mounstaches.SetActive(false);
            FullCup.SetActive(true);
            CupSmoke.SetActive(true);
            EmptyCup.SetActive(false);
            Tea.SetActive(false);
            Kettle.GetComponent<Animator>().Play("TalkingKattle");
            Kettle.transform.Translate(Vector2.down * 1f * Time.deltaTime);
            Kettle.transform.Rotate(Vector3.back * Time.deltaTime * 7, Space.Self);
        }

        // Overlaps the scale windows from 41 to 43, which repeat the earlier squash and stretch
        // with 0.5 s steps on both axes.
        if( CurrentTime > 35f && CurrentTime < 43f )
        {
            Kettle.GetComponent<Animator>().Play("TalkingKattle");
            Smoke.SetActive(false);
        }
        if( CurrentTime > 41f && CurrentTime < 41.5f )
        {
            Kettle.transform.localScale -= new Vector3(0, 0.5f, 0) * Time.deltaTime;
        }
        if( CurrentTime > 41.5f && CurrentTime < 42f )
        {
            Kettle.transform.localScale += new Vector3(0, 0.5f, 0) * Time.deltaTime;
        }
        if( CurrentTime > 42f && CurrentTime < 42.5f )
        {
            Kettle.transform.localScale += new Vector3(0.5f, 0, 0) * Time.deltaTime;
        }
        if( CurrentTime > 42.5f && CurrentTime < 43f )
        {
            Kettle.transform.localScale -= new Vector3(0.5f, 0, 0) * Time.deltaTime;
        }


        if( CurrentTime >44f && CurrentTime <45f )
        {
            KettleHandle.GetComponent<Animator>().Play("NewHandleANim");
        }
        if( CurrentTime > 45f && CurrentTime < 46f )
        {
            KettleMouth.GetComponent<Animator>().Play("KettleMouth");
            KettleHandle.GetComponent<Animator>().Play("HandleIdle");
        }
        if( CurrentTime > 48f && CurrentTime < 51f )
        {
            KettleMouth.GetComponent<Animator>().Play("MouthIdle");
            Tea.GetComponent<Animator>().Play("TeaIdle");

        }
        if( CurrentTime > 51f && CurrentTime < 53f )
        {
            Kettle.GetComponent<Animator>().Play("TeapotSad");
            Mounstaches.SetActive(true);

        }
        if( CurrentTime > 49f && CurrentTime < 53f )
        {
            Smoke.SetActive(true);
        }
        // The second pour is faster: up at 2 units and 10 degrees per second for 2 s. The (55, 57)
        // window then brings it down at 2 units and 12 degrees per second, so it tilts 20 degrees
        // forward and 24 back.
        if ( CurrentTime > 53f && CurrentTime < 55f )
        {
            Kettle.GetComponent<Animator>().Play("TalkingKattle");
            Smoke.SetActive(false);
            Kettle.transform.Translate(Vector2.up * 2f * Time.deltaTime);
            Kettle.transform.Rotate(Vector3.forward * Time.deltaTime * 10f, Space.Self) ;
        }
        if( CurrentTime > 54.5 && CurrentTime < 55f )
        {
            Tea.SetActive(true);
        }
        if( CurrentTime > 55.5f && CurrentTime < 56f )
        {
            Mounstaches.SetActive(false);
            Tea.SetActive(false);
        }
        if ( CurrentTime > 55f && CurrentTime < 57f )
        {
            Kettle.transform.Translate(Vector2.down  * 2f * Time.deltaTime);
            Kettle.transform.Rotate(Vector3.back * Time.deltaTime * 12,Space.Self);
        }

        if( CurrentTime > 57f && CurrentTime < 64f )
        {
            Kettle.GetComponent<Animator>().Play("TalkingKattle");
        }

        // From 63.2 the end panel replaces the others on every frame; timeScale 0 keeps
        // CurrentTime from advancing.
        if( CurrentTime > 63.2f )
        {
            GameOvrPanel.SetActive(true);
            PausePanel.SetActive(false);
            PlayPanel.SetActive(false);
            Time.timeScale = 0;
        }


    }
    void JumpHat()
    {
        Hat.transform.Translate(Vector2.up * 0.5f * Time.deltaTime);
    }
    void HatDown()
    {
        Hat.transform.Translate(Vector2.down * 0.5f * Time.deltaTime);
    }
    void Stout()
    {
        
        
    }
    public void OnNextButton()
    {
        Application.LoadLevel(Application.loadedLevel + 1);
    }
    public void OnPauseClicked()
    {
        pause_ad_counter++;
        PoemAudio.Pause();
        PausePanel.SetActive(true);
        PlayPanel.SetActive(false);
        // The counter is incremented first, so every second pause, not the first, calls
        // showInterstitial.
        if (pause_ad_counter % 2 == 0 && pause_ad_counter != 0) {
            admob_To_call.instance.showInterstitial ();
        }
        Time.timeScale = 0;
    }
    public void OnResumeClicked()
    {
        Time.timeScale = 1;
        PoemAudio.Play();
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
    }
    public void OnReplay()
    {
        Application.LoadLevel("teapotscene");
    }
    public void OnHomeClicked()
    {
        StaticVariables.isBackPressed = true;
    	// timeScale is global and persists across the load, so it is reset before reloading the
    	// current build index.
    	Time.timeScale = 1;
    	admob_To_call.instance.showInterstitial();
    	Application.LoadLevel(Application.loadedLevel);
    }
}
