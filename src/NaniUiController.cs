/*
 * Pauses and resumes a poem: pause sets the static gamepaused flag, pauses the poem audio, shows
 * the pause panel and stops game time, and resume reverses each step.
 */
using UnityEngine;

public class NaniUiController : MonoBehaviour {

    public static bool gamepaused;
    public GameObject PausePanel;
    public AudioSource PoemAudio;

    // Use this for initialization
    void Start () {
        gamepaused = false;
        PausePanel.SetActive(false);
    }

    public void OnPauseClicked()
    {
        gamepaused = true;
        PoemAudio.Pause();
        PausePanel.SetActive(true);
        Time.timeScale = 0;
    }

    public void OnResumeClicked()
    {
        gamepaused = false;
        PoemAudio.Play();
        PausePanel.SetActive(false);
        Time.timeScale = 1;
    }
}
