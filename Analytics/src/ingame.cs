/*
 * Logs an in-game screen view on each click, tagged with the zestaw preference cached in Start.
 */
using UnityEngine;

public class ingame : MonoBehaviour {
	int zestaw;
	
	// Use this for initialization
	public void Start () {
		zestaw = PlayerPrefs.GetInt("zestaw");
	}

	void OnMouseDown () {
		
		if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RFR In Game (set " + zestaw.ToString() + ")"); }
				
	}
}
