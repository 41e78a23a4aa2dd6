/*
 * Logs an intro-skipped in-game view on each click, with the name chosen by czygyro; values other
 * than 0 or 1 log nothing.
 */
using UnityEngine;

public class skip : MonoBehaviour {

	void OnMouseDown () {
		
		if (GoogleAnalytics.instance) 
			{ 
				if (PlayerPrefs.GetInt("czygyro")==0){GoogleAnalytics.instance.LogScreen("RGS In Game + Intro skipped");}
				if (PlayerPrefs.GetInt("czygyro")==1){GoogleAnalytics.instance.LogScreen("RGS In Game + Intro skipped + Gyro");}
			}
				
	}
}
