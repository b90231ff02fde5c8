/*
 * Shows an interstitial ad two seconds after the scene starts and whenever OnClickCallAdmob runs,
 * each time asking the GoogleMobileAdsDemoScript on the object named Admob to load the next
 * interstitial right after showing one.
 */
using UnityEngine;
using System.Timers;
using UnityEngine.Advertisements;

public class AdmobScriptForUse : MonoBehaviour {
    private void Start()
    {
        GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
        Invoke("GameAds", 2f);
    }
    private void GameAds()
    {
        Debug.Log("Adds Working");
        GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
        GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
    }
    public void OnClickCallAdmob()
    {
        // Skips showing when no object named Admob is in the scene.
        if (GameObject.Find("Admob"))
        {
            GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
            GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
        }
    }
}
