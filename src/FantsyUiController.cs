using UnityEngine;
using UnityEngine.UI;
public class FantsyUiController : MonoBehaviour {

    int i = 0;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnTeapotClicked()
    {
        // The scene names here must match the build settings exactly, including spelling and case.
        Application.LoadLevel("teapotscene");
    }

    public void OnOneTwoClicked()
    {
        Application.LoadLevel("OneTwo");
    }

    public void OnRainClicked()
    {
        Application.LoadLevel("RainRain");
    }
    public void OnNext()
    {
    }
}
