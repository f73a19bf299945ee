/*
 * Plays a fixed, timed animated scene from one clock. Each frame Update adds the scaled frame time
 * to TotalTime and shifts it by timeDiffrence into CurrentTime. It then runs every time-window
 * block that contains that value, moving objects, switching animator states, showing or hiding
 * objects and steering the main camera. The pause, resume, replay, next and home handlers change
 * the UI panels, the audio and Time.timeScale. Because the clock grows only by Time.deltaTime, a
 * timeScale of 0 freezes the timeline until it is set back to 1.
 */
using UnityEngine;
using UnityEngine.UI;


public class McdonaldsController : MonoBehaviour
{

    /// <summary>
    /// Counts pause requests so that an interstitial is shown on every second one (2, 4, 6 ...).
    /// </summary>
    int pause_ad_counter;
    /// <summary>
    /// Seconds of scaled time since this instance started; nothing here resets it, so only a scene
    /// load starts it from zero again.
    /// </summary>
    float TotalTime;
    /// <summary>
    /// TotalTime plus timeDiffrence; every window in Update compares against this shifted value.
    /// </summary>
    public float CurrentTime;
    public AudioSource PoemAudio;

    public GameObject PlayPanel;
    public GameObject PausePanel;
    public GameObject GameOvrPanel;


    public GameObject WindMill;
    public GameObject Farmer;
    public GameObject Cow1;
    public GameObject Cow2;
    public GameObject Cow3;
    public GameObject FarmSowing;
    public GameObject Drum1;
    public GameObject MovingTrackter;
    public GameObject YellowGrass;
    public GameObject WhiteDuck;
    public GameObject Sheep;
    public GameObject Sheep1;
    public GameObject Sheep2;
    public GameObject GreenGrass;
    public GameObject GrainParticles;




    /// <summary>
    /// Separate accumulators for the three zooms, so each starts its easing from zero; each grows
    /// only while its own window is active.
    /// </summary>
    private float t1 = 0f, t2 = 0f, t3 = 0f;
    /// <summary>
    /// Offset added to TotalTime, so a window that begins at CurrentTime 10 starts after 8.5
    /// seconds of play.
    /// </summary>
    private float timeDiffrence = 1.5f;
    /// <summary>
    /// Divisor that turns the zoom accumulators into SmoothStep progress; with 25, a 3-second
    /// window only reaches 0.12.
    /// </summary>
    float Speed = 25f;

    void Start()
    {
        // Restores normal time, because timeScale keeps its value across scene loads and may still
        // be 0 after a pause or game over.
        Time.timeScale = 1f;
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);

        Cow1.GetComponent<Animator>().Play("CowIdle");
        Cow2.GetComponent<Animator>().Play("CowIdle");
        Cow3.GetComponent<Animator>().Play("CowIdle");
        WhiteDuck.GetComponent<Animator>().Play("DuckIdle");
        Sheep.GetComponent<Animator>().Play("SheepIdle");
        Sheep1.GetComponent<Animator>().Play("SheepIdle");
        Sheep2.GetComponent<Animator>().Play("SheepIdle");

        admob_To_call.instance.showbanner();
    }

    void Update()
    {

        // Escape pauses only while the game-over panel is hidden, so the end screen is never
        // swapped for the pause panel.
        if (Input.GetKeyDown(KeyCode.Escape) && !GameOvrPanel.activeSelf)
        {
            OnPauseClicked();
        }

        // Time.deltaTime is zero while timeScale is 0, so pausing stops the timeline here.
        TotalTime += Time.deltaTime;

         CurrentTime = TotalTime + timeDiffrence;
        WindMill.transform.Rotate(0, 0, 50 * Time.deltaTime);


        // Each block below is an open interval tested every frame, so its body repeats on every
        // frame inside the window; short windows such as 15 to 15.2 run only on frames whose
        // CurrentTime lands inside them.
        if (CurrentTime > 10f && CurrentTime < 15f)
        {
            Farmer.transform.Translate(Vector2.left * 1 * Time.deltaTime);
        }

        if (CurrentTime > 15f && CurrentTime < 15.2f)
        {
            Farmer.GetComponent<Animator>().Play("FarmerIdle");
        }

        if (CurrentTime > 12f && CurrentTime < 15f)
        {
            t1 += Time.deltaTime;
			// The inner SmoothStep maps t1/25 into 0.8..12, and the outer clamps that to 0..1
			// before easing from 7 toward 3. At t1 = 0 the inner value is 0.8, eased to 0.896, so
			// the size starts near 3.42, not 7. The inner value passes 1 at about t1 = 2 seconds,
			// and after that the size stays at 3.
			Camera.main.orthographicSize = Mathf.SmoothStep(7f, 3f, Mathf.SmoothStep(0.8f, 12f, t1 / Speed));
            // Translate works in the camera's own local space, panning it up and right while it
            // zooms in.
            Camera.main.transform.Translate(Vector2.up * 1 * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.right * 1.7f * Time.deltaTime);
        }

        if (CurrentTime > 14.5f && CurrentTime < 15f)
        {
            FarmSowing.SetActive(true);
            Drum1.SetActive(true);
            YellowGrass.SetActive(true);
        }

        // Hard cut: the camera jumps to a fixed position and size, overriding whatever the earlier
        // zoom left.
        if (CurrentTime > 18f && CurrentTime < 20f)
        {
            Farmer.SetActive(false);
            Camera.main.transform.position = new Vector3(-3.57f, -1.7f, -10f);
            Camera.main.orthographicSize = 5f;

        }

        // The cow windows follow each other on whole seconds, so each animator state is requested
        // on every frame of its window until the next block takes over.
        if (CurrentTime > 22f && CurrentTime < 24f)
        {
            Cow1.GetComponent<Animator>().Play("CowHeadWave");
            Cow2.GetComponent<Animator>().Play("CowHeadWave");
            Cow3.GetComponent<Animator>().Play("CowHeadWave");
        }

        if (CurrentTime > 24f && CurrentTime < 25f)
        {
            Cow1.GetComponent<Animator>().Play("CowMoveHere");
            Cow2.GetComponent<Animator>().Play("CowMoveHere");
            Cow3.GetComponent<Animator>().Play("CowMoveHere");

        }

        if (CurrentTime > 25f && CurrentTime < 26f)
        {
            Cow1.GetComponent<Animator>().Play("CowMoveThere");
            Cow2.GetComponent<Animator>().Play("CowMoveThere");
            Cow3.GetComponent<Animator>().Play("CowMoveThere");

        }

        if (CurrentTime > 26f && CurrentTime < 27f)
        {
            Cow1.GetComponent<Animator>().Play("CowIdle");
            Cow2.GetComponent<Animator>().Play("CowMoveHere");
            Cow3.GetComponent<Animator>().Play("CowIdle");

        }

        if (CurrentTime > 27f && CurrentTime < 28f)
        {
            Cow2.GetComponent<Animator>().Play("CowIdle");
            Cow3.GetComponent<Animator>().Play("CowMoveThere");
        }

        if (CurrentTime > 28f && CurrentTime < 30f)
        {
            Cow1.GetComponent<Animator>().Play("CowHeadWave");
            Cow2.GetComponent<Animator>().Play("CowHeadWave");
            Cow3.GetComponent<Animator>().Play("CowHeadWave");

        }

        //Trackter
        if (CurrentTime > 35f && CurrentTime < 35.3f)
        {
            // Sets up the tractor shot: moves the camera, hides the yellow grass, and moves and
            // mirrors the sowing group with a 180-degree Y rotation.
            YellowGrass.SetActive(false);
            Camera.main.transform.position = new Vector3(24.2f, -1.1f, -10f);
            Drum1.transform.position = new Vector3(4.48f, 2.74f, 00.07f);
            FarmSowing.transform.position = new Vector3(3.38f, 4.03f, 00.07f);
            FarmSowing.transform.rotation = Quaternion.Euler(0, 180, 0);
        }

        if (CurrentTime > 35f && CurrentTime < 49f)
        {
            // Moves the tractor left at one unit per second, about 14 units over this window.
            MovingTrackter.transform.Translate(Vector2.left * 1 * Time.deltaTime);
        }
        if (CurrentTime > 48f && CurrentTime < 49f)
        {
            // Returns to the wide view at the origin with size 7, which the zoom starting at 53
            // eases away from.
            Camera.main.orthographicSize = 7f;

            Camera.main.transform.position = new Vector3(0f, 0f, -10f);
        }


        if (CurrentTime > 53f && CurrentTime < 57f)
        {
            t2 += Time.deltaTime;
            // Same nested easing as the first zoom, but driven by t2, so it starts fresh rather
            // than going on from where t1 stopped.
            Camera.main.orthographicSize = Mathf.SmoothStep(7f, 3f, Mathf.SmoothStep(0.8f, 12f, t2 / Speed));
        }

        if (CurrentTime > 53f && CurrentTime < 56f)
        {
            GrainParticles.SetActive(true);
            Camera.main.transform.Translate(Vector2.up * 1 * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.right * 2 * Time.deltaTime);
        }


        if (CurrentTime > 60f && CurrentTime < 62f)
        {
            WhiteDuck.GetComponent<Animator>().Play("WhiteDuck");
            WhiteDuck.transform.Translate(Vector2.right * 1 * Time.deltaTime);
        }

        if (CurrentTime > 62f && CurrentTime < 62.2f)
        {
            // Turns the duck around; with the 180-degree Y rotation, the later Translate to the
            // right moves it toward world left.
            WhiteDuck.transform.rotation = Quaternion.Euler(0, 180, 0);
        }

        if (CurrentTime > 63f && CurrentTime < 64f)
        {
            WhiteDuck.transform.Translate(Vector2.right * 0.5f * Time.deltaTime);

        }

        if (CurrentTime > 65f && CurrentTime < 65.3f)
        {
            Farmer.SetActive(false);
        }

        if (CurrentTime > 65f && CurrentTime < 65.5f)
        {
            FarmSowing.transform.position = new Vector3(-2.77f, 3.65f, 0f);
            FarmSowing.transform.localScale = new Vector3(0.57f, 0.57f, 0.57f);
            FarmSowing.transform.rotation = Quaternion.Euler(0, 0, 0);

            Drum1.transform.position = new Vector3(-3.4f, 2.8f, 0f);
            Drum1.transform.localScale = new Vector3(0.35f, 0.35f, 0.35f);
        }


        if (CurrentTime > 62f && CurrentTime < 62.3f)
        {
            // Resets the tractor's rotation and moves it back to the right before its second
            // drive, from 64 to 79.5.
            MovingTrackter.transform.rotation = Quaternion.Euler(0, 0, 0);
            MovingTrackter.transform.position = new Vector3(30.6f, -5.01f, -4.56f);
        }
        if (CurrentTime > 64f && CurrentTime < 79.5f)
        {
            MovingTrackter.transform.Translate(Vector2.left * 1 * Time.deltaTime);
        }

        if (CurrentTime > 65f && CurrentTime < 65.2f)
        {
            Camera.main.orthographicSize = 5f;
            Camera.main.transform.position = new Vector3(24.2f, -1.1f, -10f);
        }
        if (CurrentTime > 79f && CurrentTime < 80f)
        {
            // Ends the tractor part: hides the tractor, shows the green grass and returns the
            // camera to the wide view.
            MovingTrackter.SetActive(false);
            GreenGrass.SetActive(true);
            Camera.main.orthographicSize = 7f;
            Camera.main.transform.position = new Vector3(0f, 0f, -10f);
        }





        if (CurrentTime > 85f && CurrentTime < 89f)
        {
            t3 += Time.deltaTime;
            // The third zoom eases toward 3.5 instead of 3; at t3 = 0 it starts near 3.86.
            Camera.main.orthographicSize = Mathf.SmoothStep(7f, 3.5f, Mathf.SmoothStep(0.8f, 12f, t3 / Speed));
        }

        if (CurrentTime > 81.5f && CurrentTime < 82f)
        {
            GrainParticles.SetActive(false);
        }

        if (CurrentTime > 86f && CurrentTime < 89f)
        {

            // Pans left and up during the last three seconds of that zoom.
            Camera.main.transform.Translate(Vector2.left * 1.5f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.up * 1f * Time.deltaTime);
        }



        if (CurrentTime > 93f && CurrentTime < 94f)
        {
            Sheep1.GetComponent<Animator>().Play("SheepBann");
        }

        if (CurrentTime > 94f && CurrentTime < 95f)
        {
            Sheep1.GetComponent<Animator>().Play("SheepIdle");
            Sheep2.GetComponent<Animator>().Play("SheepBann");
        }

        if (CurrentTime > 95f && CurrentTime < 96f)
        {
            Sheep.GetComponent<Animator>().Play("SheepBann");
            Sheep2.GetComponent<Animator>().Play("SheepBann");
            Sheep1.GetComponent<Animator>().Play("SheepBann");
        }

        if (CurrentTime > 97f && CurrentTime < 97.5f)
        {
            Camera.main.orthographicSize = 7f;

            Camera.main.transform.position = new Vector3(0f, 0f, -10f);
        }


        // From 103 on, the end panel shows and time stops. Update keeps running, but with
        // deltaTime at zero CurrentTime stays where it is, so this block repeats each frame until
        // a button loads another scene.
        if (CurrentTime > 103f)
        {

            GameOvrPanel.SetActive(true);
            Time.timeScale = 0f;


        }
    }

    public void OnNextButton()
    {
        // Loads the scene at the next build index, so a scene must exist after the current one.
        Application.LoadLevel(Application.loadedLevel + 1);
    }


    public void OnPauseClicked()
    {
        pause_ad_counter++;
        // The counter is raised first, so the first pause shows no ad and the second one does.
        if (pause_ad_counter % 2 == 0 && pause_ad_counter != 0)
        {

            admob_To_call.instance.showInterstitial();
        }
        // Pausing the audio and setting timeScale to 0 together freeze both the sound and the
        // timeline.
        PoemAudio.Pause();
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(true);
        PlayPanel.SetActive(false);
        Time.timeScale = 0f;
        Debug.Log("Pause Clicked...");
    }

    public void OnResumeClicked()
    {
        PoemAudio.Play();
        // Sets timeScale back to 1, so TotalTime grows again from where it stopped.
        Time.timeScale = 1f;
        PlayPanel.SetActive(true);
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(false);
    }

    public void OnReplay()
    {

        // Reloads the scene by name; timeScale is left as it is here, and the new instance's Start
        // sets it back to 1.
        Application.LoadLevel("Mcdonald");


    }

    public void OnHomeClicked()
    {
        // Resets timeScale before loading, since it would otherwise carry a 0 into the home scene.
        Time.timeScale = 1f;
        // An interstitial is requested on every trip home, unlike the every-second-pause rule.
        admob_To_call.instance.showInterstitial();
        StaticVariables.isBackPressed = true;
        Application.LoadLevel(0);
    }

}
