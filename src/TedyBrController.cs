/*
 * Runs a short teddy-bear scene on a fixed timeline. The bear's animator switches among several
 * clips, then a bus drives in, the bear is hidden and the bus drives off, after which the
 * game-over panel stops time. Update adds scaled frame time to TotalTime, offsets it into
 * CurrentTime and acts on every frame inside each open window. The buttons pause, resume, reload
 * or leave the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class TedyBrController : MonoBehaviour {
    int pause_ad_counter;
    float TotalTime;
    public float CurrentTime;
    public AudioSource PoemAudio;
    public GameObject PlayPanel, PausePanel, GameOvrPanel,Bear, Bus;
    public Sprite Bearbus;
    /// <summary>
    /// With this 1.5 s offset, the scene ends at CurrentTime 24.5, after 23 s of unpaused play.
    /// </summary>
    float timeDiffrence = 1.5f;
    // Use this for initialization
    void Start () {
        Bear.GetComponent<Animator>().Play("BearIdle");
        Time.timeScale = 1;
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);
        admob_To_call.instance.showbanner();
    }
	
	// Update is called once per frame
	void Update () {
        if(Input.GetKeyDown(KeyCode.Escape) && GameOvrPanel.activeSelf==false)
        {
            OnPauseClicked();
        }
        TotalTime = TotalTime + Time.deltaTime;

        CurrentTime = TotalTime + timeDiffrence;

        if (CurrentTime > 5f && CurrentTime < 5.5f)
        {
            Bear.GetComponent<Animator>().Play("BearSinging");
        }
        // Short windows like (8.5, 8.8) rely on at least one frame landing inside them; at 30
        // frames per second about nine frames do.
        if (CurrentTime > 8.5f && CurrentTime < 8.8f)
        {
            Bear.GetComponent<Animator>().Play("BearTurning");
        }
        if (CurrentTime > 9.6f && CurrentTime < 10.8f)
        {
            Bear.GetComponent<Animator>().Play("BearSinging");
        }
        if (CurrentTime > 12.5f && CurrentTime < 12.8f)
        {
            Bear.GetComponent<Animator>().Play("BTouchGround");
        }
        if (CurrentTime > 13.5f && CurrentTime < 13.8f)
        {
            Bear.GetComponent<Animator>().Play("BearSinging");
        }
        if (CurrentTime > 16f && CurrentTime < 16.8f)
        {
            Bear.GetComponent<Animator>().Play("BearPolish");
        }
        if (CurrentTime > 18f && CurrentTime < 18.5f)
        {
            Bear.GetComponent<Animator>().Play("BearSinging");
        }
        // The bus is shown and moved left 1 unit per second. It stands still from 21.5 to 22.2,
        // then moves again at 1.5 per second in (22.2, 24.5).
        if (CurrentTime > 19f && CurrentTime < 21.5f)
        {

            Bus.GetComponent<Animator>().Play("BusIdle");
            Bus.SetActive(true);
            Bus.transform.Translate(Vector2.left * 1 * Time.deltaTime);
        }
        if (CurrentTime > 22.2f && CurrentTime < 24.5f)
        {
            // Hiding the bear on each frame of this window leaves only the bus on screen.
            Bear.SetActive(false);
            Bus.GetComponent<Animator>().Play("BusAnim");
            Bus.transform.Translate(Vector2.left * 1.5f * Time.deltaTime);
        }
        if (CurrentTime > 24.5f)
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
        // The counter is incremented first, so showInterstitial runs on even-numbered pauses only.
        if (pause_ad_counter % 2 == 0 && pause_ad_counter != 0) {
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
        Application.LoadLevel("TeddyBear");
    }
    public void OnHomeClicked()
    {
        Time.timeScale = 1;
        admob_To_call.instance.showInterstitial();
    	StaticVariables.isBackPressed = true;
    	Application.LoadLevel(0);
    }
}
