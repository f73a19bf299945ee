using UnityEngine;

public class FarmSubUiController : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnBabaClicked()
    {
        // Each scene name must match the build settings exactly, including spelling and case.
        Application.LoadLevel("BlackSheep");
    }

    public void OnTwinkleClicked()
    {
        Application.LoadLevel("Twinkle");
    }

    public void OnMcdonaldClicked()
    {
        Application.LoadLevel("Mcdonald");
    }
}
