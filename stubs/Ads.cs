// Stands in for Unity Ads and the Google Mobile Ads plugin: no ad is fetched, each logs what it does.
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>
        /// Only logs and ignores testMode here, unlike Unity Ads, which initialises its SDK and can
        /// serve test ads.
        /// </summary>
        public static void Initialize(string gameId, bool testMode) => Debug.Log("Unity Ads started: " + gameId);
    }
}

public class BannerView
{
    string kind;

    public BannerView(string kind)
    {
        this.kind = kind;
        Debug.Log(kind + " loaded");
    }

    public void Show() => Debug.Log(kind + " shown");
}

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    public static GoogleMobileAdsDemoScript instance;
    public BannerView bannerView;
    BannerView interstitial;
    BannerView nativeExpressAdView;

    void Awake() => instance = this;
    public void RequestBanner() => bannerView = new("Banner");
    public void RequestInterstitial() => interstitial = new("Interstitial");
    public void RequestNativeExpressAdView() => nativeExpressAdView = new("Native express ad");
    public void ShowInterstitial() => interstitial.Show();
    public void ShowNativeExpressAdView() => nativeExpressAdView.Show();
}
