/*
 * Deactivates its own GameObject once the shifted time passes 9 seconds. FixedUpdate advances the
 * clock, Update raises flag_kati, and the next FixedUpdate deactivates the object, which stops
 * both loops.
 */
using UnityEngine;

public class kati : MonoBehaviour
{
    public const string LAYER_NAME = "Default";
    SpriteRenderer sprite;
    public bool flag = true;
    public int sortingOrder;
    public float move=1;
    public float  CurrentTime;
    public float move1 = 0.1f;
    float TotalTime;
    float timeDiffrence = 1.5f;
    public bool flag_kati = false;

    // Use this for initialization
    void Start()
    {
        sprite = GetComponent<SpriteRenderer>();

    }

    void FixedUpdate()
    {
        // Time.deltaTime inside FixedUpdate is the fixed timestep, so this clock counts physics
        // steps.
        TotalTime = TotalTime + Time.deltaTime;
        CurrentTime = TotalTime + timeDiffrence;
        Vector2 oldvelocity = GetComponent<Rigidbody2D>().velocity;

        // flag is true for the first move seconds of each 2.6 s cycle, e.g. 3.0 % 2.6 gives 0.4,
        // below 1, so flag is true.
        if (CurrentTime % 2.6 < move)
        {
            flag = true;
        }
        else
        {
            flag = false;
        }

        if (flag_kati)
        {
           
         
           this.gameObject.SetActive(false);
        }
        GetComponent<Rigidbody2D>().velocity = oldvelocity;


    }


    void Update()
    {
        if (CurrentTime > 9)
        {
            flag_kati = true;
        }
    }

}
