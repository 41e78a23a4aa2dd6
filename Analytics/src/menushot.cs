/*
 * Logs a fixed main menu screen name on each click.
 */
using UnityEngine;

public class menushot : MonoBehaviour {
	
	void OnMouseDown () {
		
		if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RGS Main Menu"); }
				
	}
}
