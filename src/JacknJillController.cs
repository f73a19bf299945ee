using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the scene as a fixed timeline. Each block in Update acts only while CurrentTime is inside
/// its window. Several windows overlap, and their movements add up within a frame.
/// </summary>
public class JacknJillController : MonoBehaviour {


    int pause_ad_counter = 0;

    float t1;
    /// <summary>
    /// Divides t1 for the camera zoom, so the zoom's pace depends on it.
    /// </summary>
    float speed = 25f;


    public GameObject PlayPanel, PausePanel, GameOvrPanel;
    public AudioSource PoemAudio;

    float TotalTime;
    public float CurrentTime;

    public GameObject  Stream, Ship, Wheel;

    public GameObject FireWork1, FireWork2;
    public Sprite FireWork1Sprite, FireWork2Sprite;

    public GameObject Jill, Jack, Ball, Jack6;
    public Sprite JillnewSprite;
    public Rigidbody2D Jack6RB,Stone;

    public GameObject Crown, Bucket, Magacian, Baloon,Bird, Jack62, Crown2, Test, JackWdBucket, FullBucket;

    /// <summary>
    /// CurrentTime starts 1.5 s ahead of elapsed time.
    /// </summary>
    float timeDiffrence = 1.5f;
    // Use this for initialization
    void Start() {
        // Time.timeScale is global and survives scene loads, and pause and game over leave it at
        // 0.
        Time.timeScale = 1.0f;
        if (Input.GetKey(KeyCode.Escape) && GameOvrPanel.activeSelf == false)
        {
            OnPauseClicked();
        }
        Time.timeScale = 1.0f;
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);
        Jack.GetComponent<Animator>().Play("JackIdle");
        Jill.GetComponent<Animator>().Play("JillIdle");
        Crown.GetComponent<Animator>().Play("CrownIdle");
        admob_To_call.instance.showbanner();
    }

    // Update is called once per frame
    void Update() {
        

        // Escape is ignored while the game-over panel shows, because pausing would hide that
        // panel.
        if (Input.GetKeyDown(KeyCode.Escape) && GameOvrPanel.activeSelf == false)
        {
            OnPauseClicked();
        }

        Test.transform.Translate(Vector2.right * 1 * Time.deltaTime);
        Test.transform.Translate(Vector2.down * 1 * Time.deltaTime);

        // Scaled delta time is 0 while timeScale is 0, so the timeline freezes during pause and
        // after game over.
        TotalTime += Time.deltaTime;
        CurrentTime = TotalTime + timeDiffrence;

        // Uses unscaled real time, so the balloon keeps swaying within ±5 degrees even when paused
        // or after game over.
        Baloon.transform.rotation = Quaternion.Euler(0, 0, Mathf.Cos(Time.realtimeSinceStartup * 1) * 5);

        // Grows about 0.371 per second (1.3 / 3.5). Going from the 0.8 reset up to 1.0 takes about
        // 0.54 s per cycle.
        Stream.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f) * Time.deltaTime / 3.5f;
        if (FireWork1.activeSelf)
            FireWork1.transform.localScale += new Vector3(1, 1, 1) * Time.deltaTime * 2;
        if (FireWork2.activeSelf)
            FireWork2.transform.localScale += new Vector3(0.5f, 0.5f, 0.5f) * Time.deltaTime * 2;

        // The scale is reset below the threshold before the object is hidden. This check also runs
        // while the object is inactive, so only one coroutine starts per cycle.
        if (FireWork2.transform.localScale.x >= 0.5f)
        {
            FireWork2.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
            FireWork2.SetActive(false);
            StartCoroutine(ShowFw2());

        }
        if (Stream.transform.localScale.x >= 1.0f)
        {
            Stream.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        // Growing at 2 per second, FireWork1 goes from 0.5 to 1.5 in 0.5 s, then stays hidden for
        // 1 s. FireWork2 goes from 0.1 to 0.5 in 0.4 s.
        if (FireWork1.transform.localScale.x >= 1.5f)
        {
            FireWork1.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            FireWork1.SetActive(false);
            StartCoroutine(ShowFw1());
        }

        // Unscaled real time again, so the ship rocks within ±30 degrees even while paused.
        Ship.transform.rotation = Quaternion.Euler(0, 0, Mathf.Cos(Time.realtimeSinceStartup * 1) * 30);

        // Turns the wheel at 100 degrees per scaled second.
        Wheel.transform.Rotate(0, 0, 1 * Time.deltaTime * 100);

        if (CurrentTime > 2 && CurrentTime < 6.5f)
        {
            // t1 grows only inside this 4.5 s window.
            t1 += Time.deltaTime;
            // Mathf.SmoothStep clamps its last argument to 0–1. At t1 = 0 the inner value is 0.1,
            // which gives a size of about 5.93. The inner value reaches 1 when t1 is about 4.2 s,
            // and from then the size stays at 3.5.
            Camera.main.orthographicSize = Mathf.SmoothStep(6f, 3.5f, Mathf.SmoothStep(0.1f, 12f, (t1 / speed)));
            Camera.main.transform.Translate(Vector2.right * 1 * Time.deltaTime);
        }

        if (CurrentTime > 3.5f && CurrentTime < 6)
        {
            Camera.main.transform.Translate(Vector2.down * 0.4f * Time.deltaTime);
        }
        
        if (CurrentTime > 7 && CurrentTime < 10)
        {
            Jack.GetComponent<Animator>().Play("JackWalking");
            Jill.GetComponent<Animator>().Play("JillWalking");
            Jill.transform.Translate(Vector2.left * 1 * Time.deltaTime);
        }

        if (CurrentTime > 7 && CurrentTime < 11)
        {
            Jack.transform.Translate(Vector2.left * 1 * Time.deltaTime);
        }

        if (CurrentTime > 10 && CurrentTime < 11)
        {
             Jack.transform.Rotate(0, 0, -22 * Time.deltaTime);
        }

        if (CurrentTime > 11 && CurrentTime < 12)
        {
            Jill.transform.Rotate(0, 0, -22 * Time.deltaTime);
        }

        if (CurrentTime > 10 && CurrentTime < 11)
        {
            Jill.transform.Translate(Vector2.left * 1 * Time.deltaTime);
            Jill.transform.Translate(Vector2.up * 0.7f * Time.deltaTime);
        }

        if (CurrentTime > 11 && CurrentTime < 13)
        {
            Jill.transform.Translate(Vector2.left * 1 * Time.deltaTime);
            Jill.transform.Translate(Vector2.up * 0.6f * Time.deltaTime);
            Jack.transform.Translate(Vector2.left * 1 * Time.deltaTime);
            Jack.transform.Translate(Vector2.up * 0.2f * Time.deltaTime);
        }
        if (CurrentTime > 12.6 && CurrentTime < 15)
        {
            Camera.main.transform.Translate(Vector2.left * 0.8f * Time.deltaTime);
        }

        if (CurrentTime > 13 && CurrentTime < 16.7f)
        {
            Jack.GetComponent<Animator>().Play("JackIdle");
            Jill.transform.Translate(Vector2.left * 1 * Time.deltaTime);
            Jill.transform.Translate(Vector2.up * 0.72f * Time.deltaTime);
        }

        if (CurrentTime > 16.5f && CurrentTime < 17)
        {
            // Hands the stone to the physics engine.
            Stone.gravityScale = 1;
            Jill.GetComponent<Animator>().Play("JillFalling");
            Ball.transform.Translate(Vector2.right * 10 * Time.deltaTime);
            Ball.transform.Translate(Vector2.down * 4 * Time.deltaTime);
        }

        if (CurrentTime > 17 && CurrentTime < 17.2f)
        {
            // Freezes Jill's falling pose while Jack6 stands in for Jack.
            Jill.GetComponent<Animator>().speed = 0.0f;
            Jack.SetActive(false);
            Jack6.SetActive(true);
            
        }

        if (CurrentTime > 17 && CurrentTime < 18)
        {
            Jack6.transform.Translate(Vector2.right * 1.5f * Time.deltaTime);
            Jack6.transform.Translate(Vector2.down * 4.5f * Time.deltaTime);
        }
        if (CurrentTime > 17.5f && CurrentTime < 18)
        {
            Bucket.SetActive(true);
            Bucket.transform.Translate(Vector2.down * 2 * Time.deltaTime);
        }
        if (CurrentTime > 18 && CurrentTime < 18.7f)
        {
            Crown.transform.Translate(Vector2.down * 2 * Time.deltaTime);
            Crown.GetComponent<Animator>().Play("Crownanim");
        }
        if (CurrentTime > 18.5f && CurrentTime < 19)
        {
            Ball.SetActive(false);
        }
        if (CurrentTime > 19 && CurrentTime < 21)
        {
            Jill.transform.Translate(Vector2.right * 4 * Time.deltaTime);
            Jill.transform.Translate(Vector2.down * 3 * Time.deltaTime);
        }

        if (CurrentTime > 22 && CurrentTime < 25)
        {
            Camera.main.transform.Translate(Vector2.up * 1 * Time.deltaTime);
        }

        if (CurrentTime > 29 && CurrentTime < 30.5f)
        {
            Magacian.SetActive(true);
            Camera.main.transform.Translate(Vector2.down * 2 * Time.deltaTime);
        }

        if (CurrentTime > 29.5f && CurrentTime < 30.5f)
        {
            Jack.SetActive(true);
            Jack6.SetActive(false);
            // These positions are set every frame in this window, so any movement of Jack or Jill
            // during it is overwritten.
            Jack.transform.position = new Vector3(2.68f, -2.65f, 0);
            Jill.transform.position = new Vector3(4.09f, -3.23f, 0);
            Jill.transform.rotation = Quaternion.Euler(0, 0, 0);
            // Restarts Jill's animator, which was stopped at 17.
            Jill.GetComponent<Animator>().speed = 0.5f;
            Jack.GetComponent<Animator>().Play("JackWalking");
            Jill.GetComponent<Animator>().Play("JillWalking");
        }
        if (CurrentTime > 30 && CurrentTime < 30.5f)
        {
            Jack.transform.Rotate(0, 0, -22 * Time.deltaTime);
        }

        if (CurrentTime > 30.5f && CurrentTime < 31.5f)
        {
            Bird.SetActive(true);
            Jack.transform.Translate(Vector2.left * 1.5f * Time.deltaTime);
            Jack.transform.Translate(Vector2.up * 0.3f * Time.deltaTime);
        }

        if (CurrentTime > 31.5f && CurrentTime < 33.5f)
        {
            Jack.transform.Translate(Vector2.left * 1.5f * Time.deltaTime);
        }
        if (CurrentTime > 32.5f && CurrentTime < 33)
        {
            Jill.transform.Rotate(0, 0, -22 * Time.deltaTime);
        }
        // Between 33 and 35 this adds to the block below, so Jill rises 1.7 units per second.
        if (CurrentTime > 32.5f && CurrentTime < 35)
        {
            Jill.transform.Translate(Vector2.left * 2.5f * Time.deltaTime);
            Jill.transform.Translate(Vector2.up * 0.7f * Time.deltaTime);
        }
        if (CurrentTime > 33 && CurrentTime < 35)
        {
            Jill.transform.Translate(Vector2.up * 1.0f * Time.deltaTime);
        }
        // Between 33 and 33.5 this adds to the 31.5–33.5 block, so Jack moves left 3 units per
        // second.
        if (CurrentTime > 33 && CurrentTime < 35)
        {
            Jack.transform.Translate(Vector2.left * 1.5f * Time.deltaTime);
        }
        if (CurrentTime > 34.5f && CurrentTime < 35)
        {
            Jack.transform.rotation = Quaternion.Euler(0, 0, 0) ;
        }

        if (CurrentTime > 32 && CurrentTime < 36)
        {
            Camera.main.transform.Translate(Vector2.left * 1.3f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.up * 0.3f * Time.deltaTime);
        }

        // Jack62 takes over from Jack, and the two collider trigger flags are swapped at the same
        // moment.
        if (CurrentTime > 36.5 && CurrentTime < 36.7f)
        {
            Jack62.SetActive(true);
            Jack6.GetComponent<CircleCollider2D>().isTrigger = true;
            Jill.GetComponent<CircleCollider2D>().isTrigger = false;
            Jack.SetActive(false);
        }

        // Runs before the swap at 36.5, while Jack is still active.
        if (CurrentTime > 35.2f && CurrentTime < 36)
        {
            Jack.GetComponent<Animator>().Play("JackIdle");
        }

        if (CurrentTime > 36 && CurrentTime < 39)
        {
            Jack62.transform.Translate(Vector2.down * 2 * Time.deltaTime);
            Jack62.transform.Translate(Vector2.right * 2.3f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.right * 1 * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.down * 1 * Time.deltaTime);
        }
        if (CurrentTime > 37 && CurrentTime < 38)
        {
            Jill.GetComponent<Animator>().Play("JillFalling");
        }

        if (CurrentTime > 38 && CurrentTime < 41)
        {
            Jill.transform.Translate(Vector2.right * 2 * Time.deltaTime);
            Jill.transform.Translate(Vector2.down * 1.5f * Time.deltaTime);
        }

        if (CurrentTime > 40 && CurrentTime < 41)
        {
            Crown2.transform.Translate(Vector2.down * 1 * Time.deltaTime);
            Magacian.SetActive(false);
        }

        if (CurrentTime > 44 && CurrentTime < 46)
        {
            Camera.main.transform.Translate(Vector2.up * 3.15f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.left * 2 * Time.deltaTime);
        }

        // The camera drifts right with the bird for six seconds.
        if (CurrentTime > 46 && CurrentTime < 52)
        {
            Bird.transform.Translate(Vector2.right * 2.5f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.right * 1 * Time.deltaTime);
        }
        if (CurrentTime > 50 && CurrentTime < 50.3)
        {
            Jill.GetComponent<Animator>().Play("JillWalking");
        }

        if (CurrentTime > 51 && CurrentTime < 51.5f)
        {
            Jack.SetActive(true);
            Jack.transform.position = new Vector3(-1.71f, 0.4f, 0);
            Jill.transform.position = new Vector3(-0.9f, -0.04f, 0);
        }

        if (CurrentTime > 52 && CurrentTime < 54)
        {
            Camera.main.transform.Translate(Vector2.down * 0.1f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.left * 2 * Time.deltaTime);
        }
        if (CurrentTime > 52 && CurrentTime < 55)
        {
            Jack.transform.Translate(Vector2.left * 1.5f * Time.deltaTime);
        }

        if (CurrentTime > 55 && CurrentTime < 55.2f)
        {
            JackWdBucket.SetActive(true);
            Jack.SetActive(false);
        }

        // Jack is shown again and turned 180 degrees about y. His local left and up then follow
        // that turn.
        if (CurrentTime > 55.8f && CurrentTime < 57.7f)
        {
            Jack.SetActive(true);
            JackWdBucket.SetActive(false);
            Jack.GetComponent<Animator>().Play("JackWalking");
            Jack.transform.rotation = Quaternion.Euler(0, 180, 0);
            Jack.transform.Translate(Vector2.left * 0.9f * Time.deltaTime);
            Jack.transform.Translate(Vector2.up * 0.7f * Time.deltaTime);
        }
        if (CurrentTime > 57.7f && CurrentTime < 57.9f)
        {
            JackWdBucket.SetActive(true);
            Jack.SetActive(false);
            // Places the bucket-carrying Jack at a fixed spot before he turns at 57.8.
            JackWdBucket.transform.position = new Vector3(-4.49f, 1.7f, -1.49f);
        }

        if (CurrentTime > 58 && CurrentTime < 58.5)
        {
            Jill.GetComponent<Animator>().Play("JillWalking");
            Jill.transform.Translate(Vector2.left * 1 * Time.deltaTime);
        }

        if (CurrentTime > 58.1f && CurrentTime < 58.3f)
        {
            FullBucket.SetActive(true);
        }
        if (CurrentTime > 58.3f && CurrentTime < 62.3f)
        {
            FullBucket.transform.Translate(Vector2.right * 3 * Time.deltaTime);
            FullBucket.transform.Translate(Vector2.down * 1 * Time.deltaTime);
        }

        if (CurrentTime > 57.8f && CurrentTime < 58)
        {
            JackWdBucket.transform.rotation = Quaternion.Euler(0, 180, 0);
        }
        // Jack62 is reused for the second fall. It is moved to a new start point each frame in
        // this window, so it slides only after 58.5.
        if (CurrentTime > 58 && CurrentTime < 58.5f)
        {
            JackWdBucket.SetActive(false);
            Jack62.SetActive(true);
            Jack.SetActive(false);
            Jack62.transform.position = new Vector3(-3.59f, 1.4f, 0);
        }

        if (CurrentTime > 58.5f && CurrentTime < 61)
        {
            Jack62.transform.Translate(Vector2.down * 2.4f * Time.deltaTime);
            Jack62.transform.Translate(Vector2.right * 1.4f * Time.deltaTime);
        }

        if (CurrentTime > 61 && CurrentTime < 64)
        {
            Camera.main.transform.Translate(Vector2.down * 1.5f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.right * 1 * Time.deltaTime);
        }

        if (CurrentTime > 61 && CurrentTime < 63)
        {
            Jill.GetComponent<Animator>().Play("JillFalling");
            Jill.transform.Translate(Vector2.right * 1.5f * Time.deltaTime);
            Jill.transform.Translate(Vector2.down * 1.5f * Time.deltaTime);
        }
        // Update keeps running with timeScale 0, so this block runs every frame once past 63.5.
        if (CurrentTime > 63.5)
        {
            GameOvrPanel.SetActive(true);
            PlayPanel.SetActive(false);
            PausePanel.SetActive(false);
            Time.timeScale = 0;
        }
        

    }

    /// <summary>
    /// WaitForSeconds uses scaled time, so the firework stays hidden while the game is paused.
    /// </summary>
    IEnumerator ShowFw1()
    {
        yield return new WaitForSeconds(1);
        FireWork1.SetActive(true);
    }

    IEnumerator ShowFw2()
    {
        yield return new WaitForSeconds(1);
        FireWork2.SetActive(true);
    }

    public void OnNextButton()
    {
        Application.LoadLevel(Application.loadedLevel + 1);
    }

    public void OnPauseClicked()
    {
        // Every second pause shows an interstitial ad.
        pause_ad_counter++;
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
        // Reloading recreates this component, which resets TotalTime, t1 and every object
        // placement.
        Application.LoadLevel("JacknJill");
    }

    public void OnHomeClicked()
    {
        StaticVariables.isBackPressed = true;
        // Reset before leaving because timeScale carries into the next scene.
        Time.timeScale = 1;
        admob_To_call.instance.showInterstitial();
        Application.LoadLevel(0);
    }

}
