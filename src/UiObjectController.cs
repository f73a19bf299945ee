using UnityEngine;

public class UiObjectController : MonoBehaviour
{

    public GameObject Tyre;
    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Turns 100° per second of scaled time, so it stops while timeScale is 0.
        Tyre.transform.Rotate(0, 0, 100 * Time.deltaTime);
	}
}
