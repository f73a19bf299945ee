/*
 * Runs a scripted sequence for the main character on a fixed-step clock offset by 1.5 s. For each
 * time window, FixedUpdate moves MainObject along x, shows or hides helper objects, or sets flags.
 * The flags are then turned into Animator bools in a fixed order each step, so a later block can
 * overwrite a bool set earlier in the same step. Two coroutines hide the explosion objects two
 * seconds after they start. At 134.5 s the game is stopped, audio is muted and the static gameover
 * flag is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class main_object : MonoBehaviour
{

    Animator animator;
    float TotalTime;
    public float forwardMovementSpeed, CurrentTime,FstTime,MyTime;
    float timeDiffrence = 1.5f;
    public GameObject wooden_horse,barber;
    public GameObject MainObject;
    public bool flag,flag1,flag2,flag_stop, flag_tugbug,flag_gamandi,flag_thandi, flag_runback2;
    public GameObject PointingHands;
    public GameObject Explosion, HairCoutExplossion, GameOverPanel;
    public ParticleSystem HaircutPS, ExplossionPS;
    public GameObject pausebutton;
    // Use this for initialization

    public static bool gameover = false;

    void Start()
    {
        // Static fields keep their value across scene loads, so gameover is cleared here for each
        // new run.
        gameover = false;
        pausebutton.SetActive(true);

        ExplossionPS.Stop();
        animator = GetComponent<Animator>();
        GameOverPanel.SetActive(false);

    }


    void FixedUpdate()
    {
        
        // Inside FixedUpdate this adds the fixed timestep; with timeScale 0 fixed steps stop, so
        // the clock halts too.
        TotalTime = TotalTime + Time.deltaTime;
        CurrentTime = TotalTime + timeDiffrence;
        if (CurrentTime > 0 && CurrentTime < 1.8)
        
        {
            // CurrentTime starts at 1.5, so the object is pinned at its start position for about
            // the first 0.3 real seconds.
            MainObject.transform.position = new Vector3(16.75f, -3.5f, -2f);
        }

        // Moves left at 2.9 units/s for 7.2 s, about 20.9 units.
        if (CurrentTime > 1.8 && CurrentTime < 9)
        {
            MainObject.transform.Translate(Vector2.left * 2.9f* Time.deltaTime);
          
        }

        if (CurrentTime > 15 && CurrentTime < 15.1)
        {

            PointingHands.SetActive(true);
        }
        if (CurrentTime > 25 && CurrentTime < 25.2)
        {
            PointingHands.SetActive(false);
        }
        if (CurrentTime > 56 && CurrentTime < 56.2)
        {
            PointingHands.SetActive(true);
        }
        if (CurrentTime > 65 && CurrentTime < 65.1)
        {
            PointingHands.SetActive(false);
        }
        if (CurrentTime > 125 && CurrentTime < 125.1)
        {
            PointingHands.SetActive(true);
        }



        // An else-if chain, so only the first matching window acts; in the gaps, 10.5 to 11 and 14
        // to 14.5, the flags keep their previous values.
        if (CurrentTime > 8.5 && CurrentTime < 10.5)
        {
            flag = true;
          
        }

        else if (CurrentTime > 11 && CurrentTime < 14)
        {
            MainObject.transform.Translate(Vector2.left * 5.4f  * Time.deltaTime);

            flag = false;

            flag1 = true;
            Explosion.SetActive(true);

        }


        else if (CurrentTime > 14.5 && CurrentTime < 25)
        {
            flag = false;
            flag1= false;
            flag2 = true;
        }
        // From 25 on, flag1 stays true for the rest of the run, so the block below starts a
        // coroutine and calls ExplossionPS.Play on every step.
        if (CurrentTime > 25)
        {
           
           

            flag1 = true;
            flag2 = false;
        }


        if (CurrentTime > 50 && CurrentTime < 53)
        {
            flag_stop = true;
        }
        // Overlaps the 50 to 53 stop window, and each step inside it starts another
        // DisableHaircut, so HairCoutExplossion hides about 2 s after the last start, near 56.7.
        if (CurrentTime > 52.2 && CurrentTime < 54.7)
        {
            HaircutPS.GetComponent<Renderer>().sortingLayerName = "MovingCharacters";
            HairCoutExplossion.SetActive(true);
            StartCoroutine(DisableHaircut());
            flag_tugbug = true;
            HaircutPS.Play();


        }

        else if (CurrentTime > 55.5 && CurrentTime < 63.5)
        {
            flag_runback2 = true;
        }
        else if (CurrentTime > 63.5 && CurrentTime < 91)
        {
            flag_runback2 = false;
        }





        if (flag)
        {

            forwardMovementSpeed = 0f * Time.deltaTime;
            animator.SetBool("jump_on_horse", true);
        }

        if (flag1)
        {
            forwardMovementSpeed = 0f * Time.deltaTime;
            animator.SetBool("horse_running", true);
            StartCoroutine(DisableExplossion());
            ExplossionPS.Play();

        }

        // When flag2 is false, this forces horse_running true and horse_run_back false every step;
        // later blocks in the same step, such as the flag_runback2 and after-91 blocks, set
        // horse_run_back true again, and the last value written wins.
        if(flag2)
        {
            animator.SetBool("horse_running", false);
            animator.SetBool("horse_run_back", true);
           
        }
        else
        {
            flag2 = false;
            animator.SetBool("horse_running", true);
            animator.SetBool("horse_run_back", false);
        }
        if(CurrentTime>11 && flag_stop == false)
        {
          

        }
        // Moves left at 6.25 units/s from 25.5 until flag_stop turns true at 50; this method only
        // ever sets flag_stop to true.
        if (CurrentTime > 25.5 && flag_stop == false)
        {
            MainObject.transform.Translate(Vector2.left * 6.25f * Time.deltaTime);

        }

        if (flag_stop && flag_tugbug==false)
        {
            forwardMovementSpeed = 0f * Time.deltaTime;
            animator.SetBool("horse_stop", true);

        }
        if (flag_tugbug && flag_runback2==false)
        {
            forwardMovementSpeed = 0f * Time.deltaTime;
            animator.SetBool("tagbug", true);

        }
        if (flag_runback2)
        {
            animator.SetBool("horse_run_back", true);
            animator.SetBool("horse_stop", false);
            animator.SetBool("tagbug", false);
            animator.SetBool("horse_run_back_2", true);

        }


        // Runs every step after 91: it drops the barber to y -10 and mirrors it with a negative x
        // scale.
        if (CurrentTime > 91 )
        {
            barber.transform.position = new Vector3(barber.transform.position.x, -10, barber.transform.position.z);
            barber.transform.localScale = new Vector3(-1.4f, 1.4f, 1);
            animator.SetBool("horse_run_back", true);
            animator.SetBool("tagbug", false);
        }

        if (CurrentTime > 94.5)
        {
            forwardMovementSpeed = 0f * Time.deltaTime;
            animator.SetBool("horse_thand", true);
        }

        // No upper bound, and between 106 and 125.5 the next block adds 2.5 units/s, giving 7.5
        // units/s to the right.
        if (CurrentTime > 98.5)
        {

            MainObject.transform.Translate(Vector2.right * 5 * Time.deltaTime);

            animator.SetBool("horse_thand", false);

        }
        if (CurrentTime > 106 && CurrentTime < 125.5)
        {
            MainObject.transform.Translate(Vector2.right * 2.5f  * Time.deltaTime);
        }

        if (CurrentTime >= 131.6 && CurrentTime <= 132.5)
        {
            MainObject.transform.Translate(Vector2.right * 0f * Time.deltaTime);
            animator.SetBool("horse_run_back", false);
            animator.SetBool("horse_stop", true);
            animator.SetBool("horse_gamndi", true);

        }
        if (CurrentTime > 132.6)
        {
            animator.SetBool("end", true);
        }
        // A half-second window is enough because once timeScale is 0 the fixed steps stop and the
        // clock freezes inside it; AudioListener.volume is global, so the mute outlasts this
        // scene.
        if (CurrentTime >= 134.5 && CurrentTime < 135)
        {
            Time.timeScale = 0;
            GameOverPanel.SetActive(true);
            AudioListener.volume = 0;
            gameover = true;
            pausebutton.SetActive(false);
        }
        // Another else-if chain: right at 4.8, then left at 5, then right at 5.03; from 92 to 93.6
        // none of these moves the object.
        if (CurrentTime > 58 && CurrentTime < 63.5)
        {
            MainObject.transform.Translate(Vector2.right * 4.8f * Time.deltaTime);

        }
        else if (CurrentTime > 63.5 && CurrentTime < 92)
        {
          
            MainObject.transform.Translate(Vector2.left * 5 * Time.deltaTime);
        }
        else if (CurrentTime > 93.6 && CurrentTime < 94.5)
        {
            MainObject.transform.Translate(Vector2.right * 5.03f * Time.deltaTime);
        }
        if (CurrentTime > 15 && CurrentTime < 25.5)
        {
            MainObject.transform.Translate(Vector2.right * 4.85f * Time.deltaTime);
        }
        
        else
        {
           
        }
        
        
      
    }

    /// <summary>
    /// Started on every step while flag1 is true, so many copies are pending at once; each one only
    /// deactivates Explosion after 2 s of scaled time.
    /// </summary>
    IEnumerator DisableExplossion()
    {
        yield return new WaitForSeconds(2);
        Explosion.SetActive(false);
    }
    IEnumerator DisableHaircut()
    {
        yield return new WaitForSeconds(2);
        HairCoutExplossion.SetActive(false);
    }
}
