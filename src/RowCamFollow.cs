using UnityEngine;

/// <summary>
/// Keeps the camera 5.2 units left of the boat at the same height.
/// </summary>
public class RowCamFollow : MonoBehaviour {

    public GameObject Boat;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
        // Update order between scripts is not fixed, so the boat may move before or after this
        // runs in a frame.
        Camera.main.transform.position = new Vector3(Boat.transform.position.x-5.2f, Boat.transform.position.y, -10);
    }
}
