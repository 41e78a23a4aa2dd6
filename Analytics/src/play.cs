/*
 * On each click, logs an in-game view whose name depends on the byltutrial and czygyro
 * preferences.
 */
using UnityEngine;

public class play : MonoBehaviour {

	void OnMouseDown () {
		// A byltutrial of 0, which includes a missing key, picks the first-run names; any other
		// value picks the regular ones.
		if (PlayerPrefs.GetInt("byltutrial")==0){
			if (GoogleAnalytics.instance) 
				{ 
					if (PlayerPrefs.GetInt("czygyro")==0){GoogleAnalytics.instance.LogScreen("RGS In Game + Intro (first run)");}
					if (PlayerPrefs.GetInt("czygyro")==1){GoogleAnalytics.instance.LogScreen("RGS In Game + Intro (first run) + Gyro");}
				}
		} else {
		
		if (GoogleAnalytics.instance) 
			{ 
				// A czygyro value other than 0 or 1 logs nothing.
				if (PlayerPrefs.GetInt("czygyro")==0){GoogleAnalytics.instance.LogScreen("RGS In Game");}
				if (PlayerPrefs.GetInt("czygyro")==1){GoogleAnalytics.instance.LogScreen("RGS In Game + Gyro");}
			}
		}
	}
}
