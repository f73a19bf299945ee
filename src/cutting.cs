/*
 * Sets the Animator bool "cutting" true only while the shifted time is between 51.5 and 53.5
 * seconds; Update advances the clock and sets flag, and FixedUpdate passes flag to the Animator.
 */
using UnityEngine;


public class cutting : MonoBehaviour
{


    public float CurrentTime;
    float TotalTime;
    float timeDiffrence = 1.5f;
    public bool flag;
    Animator animator;

    // Use this for initialization
    void Start()
    {
        animator = GetComponent<Animator>();

    }

    // Update is called once per frame
    void Update()
    {
        TotalTime = TotalTime + Time.deltaTime;
        // Uses the same 1.5 s offset as the other timeline scripts, so their windows line up.
        CurrentTime = TotalTime + timeDiffrence;
        if (CurrentTime > 51.5 && CurrentTime < 53.5)
        {
            flag = true;

        }
        else
        {
            flag = false;
        }
    }
    void FixedUpdate()
    {
        if (flag)
        {
            animator.SetBool("cutting", true);

        }
        else
        {
            animator.SetBool("cutting", false);
        }
    }
}
