/*
 * Logs an intro screen view on each click, with the name chosen by czygyro; values other than 0 or
 * 1 log nothing.
 */
using UnityEngine;

public class intro : MonoBehaviour {
	

	void OnMouseDown () {
		
		if (GoogleAnalytics.instance) 
			{ 
				if (PlayerPrefs.GetInt("czygyro")==0){GoogleAnalytics.instance.LogScreen("RGS In Game (intro)");}
				if (PlayerPrefs.GetInt("czygyro")==1){GoogleAnalytics.instance.LogScreen("RGS In Game (intro) + Gyro");}
			}
				
	}
}
