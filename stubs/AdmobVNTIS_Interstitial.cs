// Stand-in for the AdMob ad plug-in's interstitial script: it shows no ad, it logs that one was asked for and counts the calls.
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour {
	public int shown;

	public void showInterstitialImmediately(){
		shown = shown + 1;
		Debug.Log ("interstitial ad asked for (" + shown + ")");
	}
}
