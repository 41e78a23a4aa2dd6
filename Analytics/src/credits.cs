/*
 * Logs a credits screen view on each click, tagged with the zestaw preference read once in Start.
 */
using UnityEngine;

public class credits : MonoBehaviour {
	int zestaw;
	
	// Use this for initialization
	public void Start () {
		zestaw = PlayerPrefs.GetInt("zestaw");
	}

	void OnMouseDown () {
		
		if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RFR Credits (set " + zestaw.ToString() + ")"); }
				
	}
}
