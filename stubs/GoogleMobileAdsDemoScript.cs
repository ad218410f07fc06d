// Stand-in for the ad service's script: it shows no ad and counts the requests.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    public int calls;

    public void ShowInterstitialOther()
    {
        calls++;
        System.Console.WriteLine("Ad stand-in: interstitial requested");
    }
}
