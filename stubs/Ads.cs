// Stand-in for the ad service's banner and interstitial scripts: each shown ad is one log line, and
// nothing goes to a network.
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour
{
	public void showBanner()
	{
		Debug.Log("ad: banner shown");
	}
}

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public void showInterstitial()
	{
		Debug.Log("ad: interstitial shown");
	}
}
