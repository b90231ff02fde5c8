/*
 * Requests banner, native express and interstitial ads at start and initialises Unity Ads, then
 * shows the native ad and banner two seconds later.
 */
using UnityEngine;
using System.Timers;
using UnityEngine.Advertisements;
public class AdmobScriptForUseNativ : MonoBehaviour {
    private void Start()
    {
        GoogleMobileAdsDemoScript.instance.RequestBanner();
        GoogleMobileAdsDemoScript.instance.RequestNativeExpressAdView();
        // Reads the component on this object rather than the static instance.
        GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
        Invoke("AdsNativ", 2f);
    }
    private void AdsNativ()
    {
        Debug.Log("Working");
        GoogleMobileAdsDemoScript.instance.ShowNativeExpressAdView();
        GoogleMobileAdsDemoScript.instance.bannerView.Show();
    }
 }
