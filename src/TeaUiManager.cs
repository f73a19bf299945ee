using UnityEngine;

public class TeaUiManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    public void OnReplay()
    {
        // Reloads the current scene. OnNext loads the next one in build order.
        Application.LoadLevel(Application.loadedLevel);
    }
    public void OnNext()
    {
        Application.LoadLevel(Application.loadedLevel + 1);
    }
}
