using UnityEngine;

// The menu music, on the menu's HUDCamera.
public class AudioScript : MonoBehaviour {

    // A negative track stops the music, as a poem opens.
    public void playMusic(int track)
    {
        if (track < 0)
        {
            GetComponent<AudioSource>().Stop();
        }
    }
}
