/*
 * Logs a missions screen view on each click, tagged with the zestaw preference cached in Start.
 */
using UnityEngine;

public class missions : MonoBehaviour {
	int zestaw;
	
	// Use this for initialization
	public void Start () {
		zestaw = PlayerPrefs.GetInt("zestaw");
	}

	void OnMouseDown () {
		
		if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RFR Missions (set " + zestaw.ToString() + ")"); }
				
	}
}
