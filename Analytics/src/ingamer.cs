/*
 * On each click, raises a stored restart counter and logs an in-game view tagged with zestaw and
 * the new count.
 */
using UnityEngine;

public class ingamer : MonoBehaviour {
	int zestaw;
	int restart;
	
	// Use this for initialization
	public void Start () {
		zestaw = PlayerPrefs.GetInt("zestaw");
	}
	void OnMouseDown () {
		// A missing key reads as 0, so the first click stores and logs 1.
		PlayerPrefs.SetInt("restart", PlayerPrefs.GetInt("restart")+1);
		restart = PlayerPrefs.GetInt("restart");
		zestaw = PlayerPrefs.GetInt("zestaw");
	
		
		if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RFR In Game (set " + zestaw.ToString() + ") [Restart: "+restart.ToString()+"]"); }
				
	}

}
