/*
 * Plays a scripted, time-driven scene. Each frame, Update advances a clock built from scaled frame
 * time. For each time window the clock falls in, it toggles the numbered objects, moves the fairy,
 * sticks, birds and balloon, and moves or zooms the main camera. The number sequence runs once
 * from 11 and again from 35, using the same fixed positions each time. After 53 the game-over
 * panel appears and time stops. The pause, resume, replay, next and home buttons share this clock:
 * pausing sets timeScale to 0, which freezes the clock because Time.deltaTime becomes zero, and
 * resuming sets it back to 1.
 */
using UnityEngine;
using System.Collections;

public class OneTwoController : MonoBehaviour {

    /// <summary>
    /// Counts pause presses over the scene's life. OnPauseClicked shows an interstitial on every
    /// second press (2nd, 4th, and so on). Reloading the scene starts the count again at zero.
    /// </summary>
    int pause_ad_counter;

    public GameObject Flower;
    public GameObject Sticks;
    public GameObject PlayPanel;
    public GameObject PausePanel;
    public GameObject GameOvrPanel;

    /// <summary>
    /// Seconds of scaled time since Start, summed from Time.deltaTime in Update, so it stops
    /// growing while timeScale is 0.
    /// </summary>
    float TotalTime;
    /// <summary>
    /// The timeline clock that every window in Update is tested against: TotalTime plus
    /// timeDiffrence.
    /// </summary>
    public float CurrentTime;

    public GameObject FullFairy;
    public GameObject OneObj;
    public GameObject TwoObj;
    public GameObject ThreeObj;
    public GameObject FourObj;
    public GameObject fiveObj;
    public GameObject SixObj;
    public GameObject sevenObj;
    public GameObject Eitobj;
    public GameObject NineObj;
    public GameObject TenObj;
    public GameObject FatHen;
    public GameObject FairyHand;
    public GameObject Door;
    public GameObject RoofFlower;
    public GameObject TreeFlower;
    public AudioSource PoemAudio;
    public GameObject FreedemBird;
    public ParticleSystem StarParticles;
    public GameObject Ballon;
    public GameObject FlyingBird;

    void Start () {

        // timeScale is global and survives scene loads, so it is reset here in case the previous
        // scene ended paused or on the game-over panel at 0.
        Time.timeScale = 1;
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);

        // The sway endpoints are computed once from angle. With angle 4, qStart is +2 degrees and
        // qEnd is -2 degrees about the z axis, so changing angle after Start has no effect.
        qStart = Quaternion.AngleAxis(angle / 2, Vector3.forward);
        qEnd = Quaternion.AngleAxis(-angle / 2, Vector3.forward);

        Door.GetComponent<Animator>().Play("DoorIdle");

       
        // Puts the particles in the "front" sorting layer, so they draw in that layer's order
        // rather than the default one.
        StarParticles.GetComponent<Renderer>().sortingLayerName = "front";
        

        admob_To_call.instance.showbanner();

       

    }

    /// <summary>
    /// Per-window zoom timers. Each grows only while its own window is active and none is reset, so
    /// each zoom starts from its window's first frame.
    /// </summary>
    float t1, t3, t2,t4,t5,t6,t7;

    /// <summary>
    /// Offsets the clock so the timeline starts at 1.5: an event scheduled at 3 happens 1.5 seconds
    /// after the scene starts.
    /// </summary>
    private float timeDiffrence = 1.5f;
    /// <summary>
    /// Divisor for the zoom timers, separate from the sway frequency Speed.
    /// </summary>
    private float speed = 25f;
    void Update () {

        /* for Back Button */

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape pauses only while the game-over panel is hidden, so it cannot bring up the
            // pause panel over the end screen.
            if (GameOvrPanel.activeSelf != true)
            {
                OnPauseClicked();
            }
        }

        /*Time for Flower Sway*/
        
        Flower.transform.rotation = Quaternion.Lerp(qStart, qEnd, (Mathf.Sin(Time.time * Speed + Mathf.PI / 2) + 1) / 6);
        // The sway factor (sin + 1) ranges from 0 to 2, so Flower and TreeFlower use t from 0 to
        // 1/3 and RoofFlower uses 0 to 0.2. With angle 4, Flower swings between +2 and about +0.67
        // degrees and never reaches qEnd. Time.time is scaled time, so the sway stops while
        // paused.
        RoofFlower.transform.rotation = Quaternion.Lerp(qStart, qEnd, (Mathf.Sin(Time.time * Speed + Mathf.PI / 2) + 1) / 10);
        TreeFlower.transform.rotation = Quaternion.Lerp(qStart, qEnd, (Mathf.Sin(Time.time * Speed + Mathf.PI / 2) + 1) / 6);

        if (CurrentTime > 1 && CurrentTime < 6)
        {
        }
     
        // Both lines run before the window checks, so every window in this frame sees the updated
        // clock.
        TotalTime += Time.deltaTime;
        CurrentTime = TotalTime + timeDiffrence;
       

        // Over the 3.5-second window the camera moves about 25.2 units right and 4.55 down in
        // total, whatever the frame rate, because each step is scaled by deltaTime.
        if (CurrentTime > 3 && CurrentTime < 6.5f)
        {
            Camera.main.transform.Translate(Vector2.right * 7.2f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.down * 1.3f * Time.deltaTime);
        }


        // The fairy travels about 21 units left and 6.3 up over this window. From 8, the next
        // block snaps the camera onto the fairy after it has moved this frame.
        if (CurrentTime> 6.5f && CurrentTime< 10)
        {
            FullFairy.GetComponent<Animator>().Play("FairyFlying");
            FullFairy.transform.Translate(Vector2.left * 6f * Time.deltaTime );
            FullFairy.transform.Translate(Vector2.up * 1.8f * Time.deltaTime);
        }
        if (CurrentTime >8 && CurrentTime <10)
        {
            Camera.main.transform.position =new Vector3(FullFairy.transform.position.x, FullFairy.transform.position.y, Camera.main.transform.position.z);
        }
        if (CurrentTime > 10 && CurrentTime < 12)
        {
            t1 = t1 + Time.deltaTime;
            // Nested SmoothStep: the inner call maps t1/speed (about 0 to 0.08 over this 2-second
            // window) into 0.5..12, and the outer call clamps that to 0..1. Traced: t1 = 0 gives
            // inner 0.5 and size 6.25; t1 = 2 gives inner about 0.71 and size about 5.81. So the
            // zoom starts mid-way rather than at 7.
            Camera.main.orthographicSize = Mathf.SmoothStep(7f, 5.5f, Mathf.SmoothStep(0.5f, 12f, t1 / speed));
        }

        // This window overlaps the zoom window from 11 to 12, so both run in those frames.
        if (CurrentTime > 11 && CurrentTime < 13)
        {
            FairyHand.SetActive(false);
            FullFairy.GetComponent<Animator>().Play("FairyBuckle");
            OneObj.SetActive(true);
        }

        if (CurrentTime > 13 && CurrentTime < 14)
        {
            t2 = t2 + Time.deltaTime;
            Camera.main.orthographicSize = Mathf.SmoothStep(5.5f, 7f, Mathf.SmoothStep(0.5f, 12f, t2 / speed));
            // Shrinks OneObj by 0.5 per second on each axis, about 0.5 in total over the window.
            // It is hidden at 14 and keeps the reduced scale.
            OneObj.transform.localScale -=new Vector3(0.5f,0.5f,0.5f)*Time.deltaTime;
            TwoObj.SetActive(true);
        }

        if (CurrentTime > 14 && CurrentTime < 15)
        {
            OneObj.SetActive(false);
            t3 = t3 + Time.deltaTime;
            // An inner start of 0.9 makes the outer factor about 0.97 on the first frame, so the
            // size is already about 6.96, nearly 7.
            Camera.main.orthographicSize = Mathf.SmoothStep(5.5f, 7f, Mathf.SmoothStep(0.9f, 12f, t3 / speed));
            // Position, rotation and camera are written every frame in this window, so the fairy
            // and camera stay pinned here rather than moving.
            FullFairy.transform.position = new Vector3(-8.1f,-4.28f,3.21f);
            FullFairy.transform.rotation=Quaternion.Euler(5.29f,211.900f,-8.5f);

            Camera.main.transform.position = new Vector3(FullFairy.transform.position.x+8.5f, Camera.main.transform.position.y, Camera.main.transform.position.z);

            TwoObj.SetActive(false);
            ThreeObj.SetActive(true);
        }

        if (CurrentTime > 15 && CurrentTime <16)
        {
            ThreeObj.SetActive(false);
            FourObj.SetActive(true);
            Door.GetComponent<Animator>().Play("DoorAnim");
            Sticks.SetActive(true);
            Sticks.GetComponent<Animator>().Play("SticksIdle");
        }

        if(CurrentTime>16 && CurrentTime<17)
        {
            // Sticks rise 2 units per second from 16 to 18, about 4 units, then drop 4 per second
            // for 0.4 seconds, about 1.6 units.
            Sticks.transform.Translate(Vector2.up * 2f * Time.deltaTime);
            FullFairy.transform.position = new Vector3(1.1f,-5.78f,3.3f);
            FullFairy.transform.rotation = Quaternion.Euler(0, 189f, 0);
            Camera.main.transform.position = new Vector3(FullFairy.transform.position.x+5, Camera.main.transform.position.y, Camera.main.transform.position.z);
            FourObj.SetActive(false);
            fiveObj.SetActive(true);
        }

        if(CurrentTime >17 && CurrentTime <18)
        {
            Sticks.transform.Translate(Vector2.up * 2f * Time.deltaTime);
            fiveObj.SetActive(false);
            SixObj.SetActive(true);
        }

        if (CurrentTime > 18 && CurrentTime < 18.4f)
        {
            Sticks.transform.Translate(Vector2.down * 4f * Time.deltaTime);
        }

        if (CurrentTime > 18.4f && CurrentTime < 19f)
        {
            SixObj.SetActive(false);
            sevenObj.SetActive(true);
        }

        if (CurrentTime > 19f && CurrentTime < 20)

        {

            Sticks.GetComponent<Animator>().Play("sticksanim");
            Eitobj.SetActive(true);
            sevenObj.SetActive(false);
             FatHen.SetActive(true);
        }

        if(CurrentTime>20 && CurrentTime <21)
        {
            Sticks.SetActive(false);
            Eitobj.SetActive(false);
            NineObj.SetActive(true);
            // Cuts to a fixed shot: camera size and position are set absolutely here, replacing
            // the earlier follow and zoom.
            FullFairy.transform.position = new Vector3(34.6f,-7.2f,0);
            FullFairy.transform.rotation = Quaternion.Euler(0,345,0);

            Camera.main.orthographicSize = 6;
            Camera.main.transform.position = new Vector3(25.6f,-4.2f, -10);
        }

        if(CurrentTime>21&& CurrentTime <22)
        {
            TenObj.SetActive(true);

            NineObj.SetActive(false);
        }
        if(CurrentTime >22 && CurrentTime <23)
        {
           
        }

        if (CurrentTime > 22 && CurrentTime < 23)
        {
            TenObj.SetActive(false);
        }


        // The camera is repositioned after the fairy moves, so it keeps a fixed offset of -7, +3
        // from the fairy's new position each frame.
        if (CurrentTime > 25 && CurrentTime < 28)
        {
           
            FullFairy.GetComponent<Animator>().Play("FairyFlying");
            FairyHand.SetActive(true);
            t4 = t4 + Time.deltaTime;
            Camera.main.orthographicSize = Mathf.SmoothStep(7f, 5.5f, Mathf.SmoothStep(0.9f, 12f, t4 / speed));
            FullFairy.transform.Translate(Vector2.down * 2.35f * Time.deltaTime);
            Camera.main.transform.position = new Vector3(FullFairy.transform.position.x - 7, FullFairy.transform.position.y + 3, -10);
        }

        if(CurrentTime>28 && CurrentTime <32)
        {
            // Translate works in local space, so the direction follows the fairy's current
            // rotation, which the window from 20 to 21 set to 345 degrees about y.
            FullFairy.transform.Translate(Vector2.left * 9.2f * Time.deltaTime);
        }


        // Overlaps the fairy's flight window. The camera line here runs after the fairy has moved,
        // so it tracks the new position.
        if (CurrentTime > 28 && CurrentTime < 33)
        {
            FreedemBird.transform.Translate(Vector2.right * 1f * Time.deltaTime);
            FreedemBird.transform.Translate(Vector2.up * 1f * Time.deltaTime);

            t5 = t5 + Time.deltaTime;
            Camera.main.orthographicSize = Mathf.SmoothStep(5.5f, 4f, Mathf.SmoothStep(0.9f, 12f, t5 / speed));
            Camera.main.transform.position = new Vector3(FullFairy.transform.position.x - 5f, FullFairy.transform.position.y + 3.5f, -10);
        }

        if(CurrentTime >33 && CurrentTime <34)
        {
            FreedemBird.SetActive(false);


            t6 = t6 + Time.deltaTime;
            Camera.main.orthographicSize = Mathf.SmoothStep(4f, 5f, Mathf.SmoothStep(0.9f, 12f, t6 / speed));
        }
        // From 33 to 35 this block sets the camera before the next block moves the fairy, so the
        // camera uses the fairy's position from before this frame's move.
        if (CurrentTime > 33 && CurrentTime < 35)
        {
            Camera.main.transform.position = new Vector3(FullFairy.transform.position.x - 1, FullFairy.transform.position.y + 3.5f, -10);
            FullFairy.GetComponent<Animator>().Play("FairyBuckle");
            FairyHand.SetActive(false);
        }
        // Rotation is set before Translate, so the upward move uses the rotated local axes. This
        // window starts at 32, a second before the block above.
        if (CurrentTime > 32 && CurrentTime < 35)
        {
            FullFairy.transform.rotation =  Quaternion.Euler(0, 180, 0);
            FullFairy.transform.Translate(Vector2.up * 3.4f * Time.deltaTime);
        }

        // The second pass of the number sequence starts here. Its later windows repeat the
        // placements from 15 to 21, so both passes look alike.
        if (CurrentTime > 35 && CurrentTime < 36)
        {
            OneObj.SetActive(true);
            
            
            FullFairy.transform.position = new Vector3(-7.5f,-4,-9.5f);
        }

        if (CurrentTime > 36 && CurrentTime < 37)
        {

            OneObj.SetActive(false);
            TwoObj.SetActive(true);
        }
        if (CurrentTime > 37 && CurrentTime < 38)
        {
            TwoObj.SetActive(false);
            ThreeObj.SetActive(true);
        }

        if (CurrentTime > 38 && CurrentTime < 39)
        {
            Door.GetComponent<Animator>().Play("DoorAnim");

            ThreeObj.SetActive(false);
            FourObj.SetActive(true);
            Sticks.SetActive(true);
            Sticks.GetComponent<Animator>().Play("SticksIdle");
        }

        if (CurrentTime > 39 && CurrentTime < 40)
        {
            fiveObj.SetActive(true);
            FourObj.SetActive(false);
            Sticks.transform.Translate(Vector2.up * 2f * Time.deltaTime);
            Camera.main.orthographicSize = 7;
            FullFairy.transform.position = new Vector3(1.1f, -5.78f, 3.3f);
            FullFairy.transform.rotation = Quaternion.Euler(0, 189f, 0);
            Camera.main.transform.position = new Vector3(FullFairy.transform.position.x + 5, Camera.main.transform.position.y, Camera.main.transform.position.z);
        }

        if (CurrentTime > 40 && CurrentTime < 41)
        {
            fiveObj.SetActive(false);
            SixObj.SetActive(true);
            Sticks.transform.Translate(Vector2.up * 2f * Time.deltaTime);
        }

        if (CurrentTime > 41 && CurrentTime < 41.4f)
        {
            // Drops faster than in the first pass: 6 per second over 0.4 seconds, about 2.4 units,
            // against the 4 units risen.
            Sticks.transform.Translate(Vector2.down * 6f * Time.deltaTime);
        }

        // Starts at 41 together with the drop window above, so both run until 41.4.
        if (CurrentTime > 41 && CurrentTime < 42f)
        {
            sevenObj.SetActive(true);
            SixObj.SetActive(false);
           
        }

        if (CurrentTime > 42 && CurrentTime < 43)

        {
            Sticks.GetComponent<Animator>().Play("sticksanim");
            sevenObj.SetActive(false);
            Eitobj.SetActive(true);
            
        }
        if (CurrentTime > 43 && CurrentTime < 44)
        {
            NineObj.SetActive(true);
            Eitobj.SetActive(false);
            Sticks.SetActive(false);
            FullFairy.transform.position = new Vector3(34.6f, -7.2f, 0);
            FullFairy.transform.rotation = Quaternion.Euler(0, 345, 0);

            Camera.main.orthographicSize = 6;
            Camera.main.transform.position = new Vector3(25.6f, -4.2f, -10);


           
        }

         if (CurrentTime > 44 && CurrentTime < 45)
        {
            NineObj.SetActive(false);
            TenObj.SetActive(true);

            

        }
        // The camera moves left 5 per second while the fairy moves left 9 and up 5, so the fairy
        // pulls ahead. The flight continues to 51 in the block at 380.
        if (CurrentTime > 45 && CurrentTime <47)
        {
            Camera.main.transform.Translate(Vector2.left * 5f * Time.deltaTime);
            TenObj.SetActive(false);

            FullFairy.transform.Translate(Vector2.left *9 * Time.deltaTime);
            FullFairy.transform.Translate(Vector2.up * 5 * Time.deltaTime);
        }
        // Runs past the game-over time of 53, but once timeScale is 0, deltaTime is zero and
        // nothing moves.
        if (CurrentTime > 46 && CurrentTime < 55)
        {

            FlyingBird.SetActive(true);
            Ballon.SetActive(true);
            FlyingBird.transform.Translate(Vector2.right * 3f * Time.deltaTime);
            Ballon.transform.Translate(Vector2.up * 2f * Time.deltaTime);
        }
        if (CurrentTime > 46 && CurrentTime < 48)
        {
            
            t7 = t7 + Time.deltaTime;
            Camera.main.orthographicSize = Mathf.SmoothStep(6, 10, Mathf.SmoothStep(0.9f, 12f, t7 / speed));
        }
        if (CurrentTime > 47 && CurrentTime < 51)
        {
            FullFairy.transform.Translate(Vector2.left * 9 * Time.deltaTime);
            FullFairy.transform.Translate(Vector2.up * 5 * Time.deltaTime);
        }
        
        // Game over is reapplied every frame after 53. Update still runs with timeScale 0, but the
        // clock no longer advances, so the scene stays here until a button loads another.
        if (CurrentTime >53)
        {
            GameOvrPanel.SetActive(true);
            Time.timeScale = 0;
        }
        
    }
    IEnumerator RotateFlowerRight()
    {
        

        yield return new WaitForSeconds(1.5f);
        StartCoroutine(RotateFlowerleft());
    }
    IEnumerator RotateFlowerleft()
    {
        yield return new WaitForSeconds(1.5f);
        StartCoroutine(RotateFlowerRight());
    }

    IEnumerator Turnforware()
    {
        yield return new WaitForSeconds(2f);
    }
    Quaternion localRotation;
    /// <summary>
    /// Total sway arc in degrees, read only in Start to build qStart and qEnd.
    /// </summary>
    public float angle = 4f;
    /// <summary>
    /// Angular frequency of the sway in radians per second: 5.1 gives a period of about 1.23
    /// seconds (2π / 5.1).
    /// </summary>
    public float Speed = 5.1f;
    Quaternion qStart, qEnd;

    /// <summary>
    /// Loads the scene after the current one in build order.
    /// </summary>
    public void OnNextButton()
    {
        Application.LoadLevel(Application.loadedLevel + 1);
    }

    public void OnPauseClicked()
    {
        // Audio is paused here directly because timeScale does not stop an AudioSource.
        PoemAudio.Pause();
        pause_ad_counter++;
        if (pause_ad_counter % 2 == 0 && pause_ad_counter != 0)
        {
            admob_To_call.instance.showInterstitial();
        }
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
        // Reloads the scene by name, which resets every field, including the timeline clock and
        // the zoom timers.
        Application.LoadLevel("OneTwo");
    }

    public void OnHomeClicked()
    {
        // Shows an interstitial, then loads the first scene in build order.
        admob_To_call.instance.showInterstitial();
        Application.LoadLevel(0);

    }

}
