// Stand-in for the ad service (admob_To_call in the game): no ad network; each call only logs what it was asked.
using UnityEngine;

public class admob_To_call {

    public static admob_To_call instance = new admob_To_call();

    public void removeBanner()
    {
        Debug.Log("ad: banner removed");
    }

    public void showbanner()
    {
        Debug.Log("ad: banner shown");
    }

    public void showInterstitial()
    {
        Debug.Log("ad: interstitial shown");
    }
}
