/*
 * Plays a jump animation of about five seconds when a touch begins on a collider tagged "monkey".
 * Update detects the tap, hides the pointing hands and sets tapped, and FixedUpdate runs the jump
 * timer.
 */
using UnityEngine;

public class monkey : MonoBehaviour {

    Animator animator;
    float time;
    bool tapped;
    bool jumping;
    public GameObject PointingHands;
    // Use this for initialization
    void Start()
    {
        animator = GetComponent<Animator>();

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                // A raycast with zero direction works as a point test at the touch's world
                // position.
                RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position), Vector2.zero);

                if (hit.collider != null && hit.collider.tag.Equals("monkey"))
                {
                    PointingHands.SetActive(false);
                    Debug.Log("game object");
                    tapped = true;
                }
            }
        }
    }
    void FixedUpdate()
    {

        Vector2 oldvelocity = GetComponent<Rigidbody2D>().velocity;

        Vector3 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        RaycastHit2D hit2D = Physics2D.Raycast(point, Vector2.zero);
        if (hit2D.collider != null)
        {
            if (!jumping&&hit2D.collider.tag.Equals("monkey"))
            {
                

            }
           
           
        }
        {
            if (tapped)
            {
                // The timer counts in fixed steps: jump is true below 5 s and false above it, and
                // at 5.5 s the state resets so a new tap can start one. Taps during a jump only
                // set tapped again and do not restart the timer.
                time = time + Time.deltaTime;
                
                jumping = true;
                if (time < 5)
                {
                    tapped = true;
                    animator.SetBool("jump", true);

                }

                else if (time > 5)
                {
                    animator.SetBool("jump", false);
                }
                if (time > 5.5)
                {
                    tapped = false;
                    time = 0;
                    jumping = false;

                }
                GetComponent<Rigidbody2D>().velocity = oldvelocity;
            }
           
            
        }
        
          
           
    }
    }
