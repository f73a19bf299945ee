/*
 * Plays a scripted boat scene in which the boat, two water layers and several animals move or
 * switch animation on a fixed timeline, and handles the pause, resume, replay, next and home
 * buttons. Each Update adds scaled frame time to TotalTime and offsets it into CurrentTime. Each
 * block below then acts on every frame while CurrentTime lies strictly inside its window. Pausing
 * and the scene's end both set Time.timeScale to 0, which makes deltaTime zero and freezes the
 * timeline until OnResumeClicked, OnHomeClicked or the next Start sets it back to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RowController : MonoBehaviour
{
    /// <summary>
    /// Counts pause requests for the scene's lifetime; every second one also calls
    /// showInterstitial.
    /// </summary>
    int pause_ad_counter;
    public GameObject Boat, FrontWaterLayer, FrontWaterLayer2, RedFish, GreenFish, CroCodile, JumpFish, Octopus, PlayPanel, PausePanel, GameOvrPanel;

    float TotalTime;
    public float CurrentTime;
    public AudioSource PoemAudio;
    /// <summary>
    /// Offset added to elapsed time, so CurrentTime starts 1.5 s ahead: the (3, 4) jump window
    /// opens once 1.5 s of scaled time have passed.
    /// </summary>
    float timeDiffrence = 1.5f;
    


    // Use this for initialization
    void Start()
    {
        // Time.timeScale is global and survives scene loads, so it is reset here in case an
        // earlier pause or game over left it at 0.
        Time.timeScale = 1;
        JumpFish.GetComponent<Animator>().Play("JumpFshIdle");
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);
        admob_To_call.instance.showbanner();
    }

    // Update is called once per frame
	void Update ()
    {
        // Escape pauses only while the game-over panel is hidden, so it cannot pause a finished
        // scene.
        if(Input.GetKeyDown(KeyCode.Escape) && GameOvrPanel.activeSelf ==false )
        {
            OnPauseClicked();
        }

        TotalTime = TotalTime + Time.deltaTime;

        CurrentTime = TotalTime + timeDiffrence;

        Boat.transform.Translate(Vector2.right * 1 * Time.deltaTime);
        FrontWaterLayer.transform.Translate(Vector2.right * 0.5f * Time.deltaTime);
        FrontWaterLayer2.transform.Translate(Vector2.left * 0.5f * Time.deltaTime);


        if ( CurrentTime > 3f && CurrentTime < 4f )
        {
            JumpFish.GetComponent<Animator>().Play("JumpFish");
        }

        if ( CurrentTime > 4f && CurrentTime < 4.8f )
        {
            JumpFish.transform.Translate(Vector2.down * 2f * Time.deltaTime);
            JumpFish.GetComponent<Animator>().Play("JumpFshIdle");
        }

        // Overlaps the (4, 4.8) window, so during that time JumpFish moves down and left together.
        if( CurrentTime > 1f && CurrentTime < 10f )
        {
            JumpFish.transform.Translate(Vector2.left * 3f  * Time.deltaTime);
            RedFish.transform.Translate(Vector2.right * 1 * Time.deltaTime);
        }

        if ( CurrentTime > 1f && CurrentTime<15f )
        {
            GreenFish.transform.Translate(Vector2.left * 3 * Time.deltaTime);
        }

        // Positions are set on every frame of the window, pinning both fish there; from 19.2
        // RedFish is also translated right after being placed.
        if( CurrentTime > 18f && CurrentTime < 19.3f )
        {
            GreenFish.transform.position = new Vector3(-14.5f,-2.9f,0);
            RedFish.transform.position = new Vector3(-15.3f,-3.75f,0);
        }

        if( CurrentTime > 19.3f && CurrentTime < 35f )
        {
            GreenFish.transform.Translate(Vector2.left * 1.5f * Time.deltaTime);

        }

        if( CurrentTime > 19.2f && CurrentTime < 35f )
        {
            RedFish.transform.Translate(Vector2.right * 1 * Time.deltaTime);

        }

        // The crocodile moves at (-2, +1) per second for 3 s, about (-6, +3). The (30, 33) window
        // moves it back by the opposite amount, and it then leaves at 3.5 per second for 6 s,
        // about 21 units left.
        if( CurrentTime > 27f && CurrentTime < 30f )
        {
            JumpFish.transform.position = new Vector3(-40f,-4.2f,0);
            Octopus.transform.position = new Vector3(-41.7f,-4.2f,0);
            CroCodile.transform.Translate(Vector2.left * 2f * Time.deltaTime);
            CroCodile.transform.Translate(Vector2.up * 1f * Time.deltaTime);
        }

        if( CurrentTime > 30f && CurrentTime < 33f )
        {
            CroCodile.transform.Translate(Vector2.right * 2f * Time.deltaTime);
            CroCodile.transform.Translate(Vector2.down * 1f * Time.deltaTime);
        }

        if ( CurrentTime > 33 && CurrentTime < 39  )
        {
            CroCodile.transform.Translate(Vector2.left * 3.5f *  Time.deltaTime);
        }

        if( CurrentTime > 30f && CurrentTime < 31f )
        {
            Boat.GetComponent<Animator>().Play("SeeingCrocodile");
        }

        if( CurrentTime > 32f && CurrentTime < 32.3f )
        {
            Boat.GetComponent<Animator>().Play("RowingBoat");
        }

        if( CurrentTime > 38f && CurrentTime < 39f )
        {
            GreenFish.SetActive(false);
        }

        if( CurrentTime > 43f && CurrentTime < 45f )
        {
            JumpFish.GetComponent<Animator>().Play("JumpFish");
        }

        if( CurrentTime >45f )
        {
            JumpFish.GetComponent<Animator>().Play("JumpFshIdle");
        }

        if( CurrentTime > 44f && CurrentTime < 60f )
        {
            JumpFish.transform.Translate(Vector2.left * 2f * Time.deltaTime);
        }

        if( CurrentTime > 50f && CurrentTime < 51f )
        {
            // Places the crocodile for its second appearance; the next windows repeat the
            // up-and-back pattern and end with 5 units per second for 4 s, about 20 units left.
            CroCodile.transform.position = new Vector3(-54.8f,-4.3f,-4.54f);
        }
        if( CurrentTime > 53f && CurrentTime < 55f )
        {
            Boat.GetComponent<Animator>().Play("SeeingCrocodile");
        }
        if( CurrentTime > 51f && CurrentTime < 54f )
        {
            CroCodile.transform.Translate(Vector2.left * 2f * Time.deltaTime);
            CroCodile.transform.Translate(Vector2.up * 1f * Time. deltaTime);
        }
        if( CurrentTime > 54f && CurrentTime < 57f )
        {
            CroCodile.transform.Translate(Vector2.right * 2f * Time.deltaTime);
            CroCodile.transform.Translate(Vector2.down * 1f * Time.deltaTime);
        }
        if ( CurrentTime > 57f && CurrentTime < 61f )
        {
            CroCodile.transform.Translate(Vector2.left * 5f *  Time.deltaTime);
        }
        // Runs on every frame after 61; with timeScale at 0, CurrentTime stops growing, so the
        // scene stays on the game-over panel.
        if( CurrentTime > 61 )
        {
            GameOvrPanel.SetActive(true);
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
        // The counter is incremented first, so the interstitial fires on the second, fourth and
        // later even-numbered pauses.
        if (pause_ad_counter % 2 == 0&& pause_ad_counter!=0) {
            admob_To_call.instance.showInterstitial ();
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
        Time.timeScale = 1;
        PlayPanel.SetActive(true);
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(false);
        PoemAudio.Play();
    }
    public void OnReplay()
    {
        Application.LoadLevel("RowYourBoat");
    }
    public void OnHomeClicked()
    {
        // Resets timeScale before leaving, since a paused value would carry into the next scene.
        Time.timeScale = 1;
        admob_To_call.instance.showInterstitial();
        StaticVariables.isBackPressed = true;
        Application.LoadLevel(0);
    }


}
