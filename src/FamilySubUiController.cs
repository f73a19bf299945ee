using UnityEngine;

public class FamilySubUiController : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnJohnyClicked()
    {
        // Each scene name must match the build settings exactly, including spelling and case.
        Application.LoadLevel("Jhonnny");
    }

    public void OnJingleBellsClicked()
    {
        Application.LoadLevel("JingleBells");
    }

    public void OnJackClicked()
    {
        Application.LoadLevel("JacknJill");
    }
}
