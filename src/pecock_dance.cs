/*
 * Handles taps on two kinds of target and hides the pointing hands for either one. A touch
 * starting on a "pecock" collider starts a dance with a one-shot sound, timed in FixedUpdate. A
 * touch on a "SnowMan" collider shows SnowManParticles for three seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class pecock_dance : MonoBehaviour {
    Animator animator;
    float time;
    bool tapped;
    bool dancing;
    public AudioClip sound1;
    AudioSource source;
    public GameObject SnowManParticles;
    public GameObject PointingHands;

    // Use this for initialization
    void Start()
    {
            animator = GetComponent<Animator>();
        
        source = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount > 0)

        {

            if (Input.GetTouch(0).phase == TouchPhase.Began)

            {

                RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position), Vector2.zero);
                if (hit.collider != null && hit.collider.tag.Equals("pecock"))
                {
                    PointingHands.SetActive(false);
                    Debug.Log("game object");
                    tapped = true;
                }

                // Both checks read the same hit, and a collider has one tag, so one touch triggers
                // at most one of the two actions.
                if (hit.collider != null && hit.collider.tag.Equals("SnowMan"))
                {
                    PointingHands.SetActive(false);
                    SnowManParticles.SetActive(true);
                    // Moves the particles into the "MovingCharacters" sorting layer so they draw
                    // in that layer.
                    SnowManParticles.GetComponent<Renderer>().sortingLayerName = "MovingCharacters";
                    StartCoroutine(DisableSnowManParticles());

                }
            }

        }
    }
    void FixedUpdate()
    {

        Vector2 oldvelocity = GetComponent<Rigidbody2D>().velocity;
        Vector3 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);


            RaycastHit2D hit2D = Physics2D.Raycast(point, Vector2.zero);
            if (hit2D.collider != null && !dancing)
            {
               
            }

        // Time.time counts from application start, not from this scene's load; past 121.8 s the
        // dance branch never runs, so taps set tapped but start no dance.
        if (Time.time > 121.8)
        {
            if (time < 6)
            {
               
           

            }

            else if (time > 6)
            {
               
            }
            if (time > 6.5)
            {
               
            }
           

        }

        else
        {
            if (tapped)
            {
                time = time + Time.deltaTime;
                // The sound plays only on the first step of a dance, because dancing becomes true
                // right after it.
                if (!dancing)
                    source.PlayOneShot(sound1, 1f);
                dancing = true;
                // The dance bool is true below 6 s and false above it; at 6.5 s the state resets
                // so another tap can start a new dance.
                if (time < 6)
                {
                    tapped = true;
                    animator.SetBool("pecock_dance", true);
                    
                }

                else if (time > 6)
                {
                    animator.SetBool("pecock_dance", false);
                }
                if (time > 6.5)
                {
                    tapped = false;
                    time = 0;
                    dancing = false;

                }
                GetComponent<Rigidbody2D>().velocity = oldvelocity;
            }
        }



    }
    
    /// <summary>
    /// Each snowman tap starts its own coroutine, so one started earlier can hide particles that a
    /// later tap showed less than 3 s before.
    /// </summary>
    IEnumerator DisableSnowManParticles()
    {
        yield return new WaitForSeconds(3);
        SnowManParticles.SetActive(false);
      
    }


}
