using UnityEngine;

/// <summary>
/// Replay and next-scene buttons.
/// </summary>
public class RainUiController : MonoBehaviour {

	// Use this for initialization
	void Start () {

        // timeScale persists across scene loads.
        Time.timeScale = 1;

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnReplay()
	{
		Application.LoadLevel(Application.loadedLevel);
	}

	public void OnNext()
	{
		Application.LoadLevel(Application.loadedLevel + 1);
	}
}
