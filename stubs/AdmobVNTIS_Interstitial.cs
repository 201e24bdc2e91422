// Stand-in for the ad plug-in's interstitial: it shows no ad and reaches no network; it logs and
// counts each interstitial asked for.
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
    public int shown;

    public void showInterstitialImmediately()
    {
        shown++;
        Debug.Log("interstitial shown");
    }
}
