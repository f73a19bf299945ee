/*
 * Drives a star scene: a big star's scale pulses on every frame while an alien's animator switches
 * clips at fixed points on a timeline, and the game-over panel stops time at the end. Time is
 * tracked as TotalTime plus a 1.5 s offset, and each window acts on every frame in which
 * CurrentTime is strictly inside it.
 */
using UnityEngine;
using UnityEngine.UI;

public class TwinkleController : MonoBehaviour {
    int pause_ad_counter;
    float TotalTime;
    public float CurrentTime;
    public AudioSource PoemAudio;
    public GameObject PlayPanel, PausePanel, GameOvrPanel,Alien, BigStar;
    float timeDiffrence = 1.5f;
    // Use this for initialization
    void Start () {

        Time.timeScale = 1;
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);
        admob_To_call.instance.showbanner();
    }
	
	// Update is called once per frame
	void Update () {
        if(Input.GetKeyDown(KeyCode.Escape) && GameOvrPanel.activeSelf == false)
        {
            OnPauseClicked();
        }


        // Grows x and y by 1/3.5, about 0.29, per second, so from 2 the star reaches 4.5 after
        // about 8.75 s and is snapped back to (2, 2, 2), z included. This runs before the time
        // check and stops while timeScale is 0.
        BigStar.transform.localScale += new Vector3(1, 1, 0) * Time.deltaTime /3.5f;
        if(BigStar.transform.localScale.x >= 4.5f)
        {
            BigStar.transform.localScale = new Vector3(2,2,2);
        }

        TotalTime = TotalTime + Time.deltaTime;
        CurrentTime = TotalTime + timeDiffrence;


        if( CurrentTime > 7f && CurrentTime < 8f )
        {
            Alien.GetComponent<Animator>().Play("AlienTurning");
        }

        if ( CurrentTime > 15f && CurrentTime < 18f )
        {
            Alien.GetComponent<Animator>().Play("AlienWonder");
        }
        if( CurrentTime > 18f && CurrentTime < 19f )
        {
            Alien.GetComponent<Animator>().Play("UpAbove");
        }

        if( CurrentTime > 21f && CurrentTime < 21.3f )
        {
            Alien.GetComponent<Animator>().Play("AlienTurning");
        }

        if( CurrentTime > 37f && CurrentTime < 38f )
        {
            Alien.GetComponent<Animator>().Play("AlienWonder");
        }

        if( CurrentTime > 38f && CurrentTime < 38.3 )
        {
            Alien.GetComponent<Animator>().Play("AlienTurning");
        }

        // Ends after 37.5 s of unpaused play; the panels and timeScale are reapplied on every
        // later frame.
        if( CurrentTime > 39f )
        {
            GameOvrPanel.SetActive(true);
            PausePanel.SetActive(false);
            PlayPanel.SetActive(false);
            Time.timeScale = 0;
        }
    }
    public void OnNextButton()
    {
        Application.LoadLevel(Application.loadedLevel + 1);
    }
    public void OnPauseClicked()
    {
        pause_ad_counter++;
        PoemAudio.Pause();
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(true);
        PlayPanel.SetActive(false);
        // Runs after the panels are switched and before time stops; the counter makes only
        // even-numbered pauses call showInterstitial.
        if (pause_ad_counter % 2 == 0 && pause_ad_counter != 0) {
            admob_To_call.instance.showInterstitial ();

        }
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
        Application.LoadLevel("Twinkle");
    }
    public void OnHomeClicked()
    {
        Time.timeScale = 1;
        admob_To_call.instance.showInterstitial();
    StaticVariables.isBackPressed = true;
    Application.LoadLevel(0);
    }
}
