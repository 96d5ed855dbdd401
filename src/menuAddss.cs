using UnityEngine;

public class menuAddss : MonoBehaviour {
	
	
	private AdmobVNTIS banner;
	private AdmobVNTIS_Interstitial  interstitial;
	
	// Use this for initialization
	void Start () {
		
// Both lookups need these named objects in the scene with these components; a missing one throws
// here and the banner or interstitial never shows.
banner = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	
banner.showBanner();	
		
		
interstitial = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
// A full-screen ad is requested every time this menu scene starts.
interstitial.showInterstitial();
	}
	
	// Update is called once per frame
	void Update () {
	}
}
