/*
 * Logs a shop screen view on each click, tagged with the zestaw preference cached in Start.
 */
using UnityEngine;

public class shop : MonoBehaviour {
	int zestaw;
	
	// Use this for initialization
	public void Start () {
		zestaw = PlayerPrefs.GetInt("zestaw");
	}

	void OnMouseDown () {
		
		if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RFR Shop (set " + zestaw.ToString() + ")"); }
				
	}
}
