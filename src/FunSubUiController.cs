using UnityEngine;

public class FunSubUiController : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnItsyBitsyClicked()
    {
        // Each scene name must match the build settings exactly, including spelling and case.
        Application.LoadLevel("ItsyBitsy");
    }

    public void OnClapClicked()
    {
        Application.LoadLevel("ClapHands");
    }

    public void OnHickoryClicked()
    {
        Application.LoadLevel("HickoryDickory");
    }

}
