/*
 * Holds five audio sources behind a static instance that Awake assigns, so Instance returns the
 * last object to wake and is null before any has woken. The piano, bagal and dhool sources are
 * exclusive: starting one pauses the other two. The background source is controlled on its own.
 */
using UnityEngine;

public class SoundManagerEnglish : MonoBehaviour
{
    private static SoundManagerEnglish instance; // call these sounds in your object by: SoundManagerEnglish.Instance.PlayPianoSound();

    public static SoundManagerEnglish Instance
    {
        get{

            return instance;
        }
    }

    public AudioSource soundSource, BagalSource, PianoSource, DhoolSource, BackgroundSound;

    // Use this for initialization
    void Start ()
    {
               
	}

    public void PlayPianoSound()
    {
        PianoSource.Play();
        DhoolSource.Pause();
        BagalSource.Pause();

    }
    public void OnBagalSound()
    {
        BagalSource.Play();
        PianoSource.Pause();
        DhoolSource.Pause();
    }
    public void OnDhool()
    {
        DhoolSource.Play();
        PianoSource.Pause();
        BagalSource.Pause();
    }
    public void OnBackgroundPause()
    {
        BackgroundSound.Pause();
    }
    public void OnBackgroundMusicPlay()
    {
        BackgroundSound.Play();
    }
    void Awake()
    {
        instance = this;
    }


}
