/*
 * Logs a fixed camera speed options screen name on each click.
 */
using UnityEngine;

public class options_cam : MonoBehaviour {

	void OnMouseDown () {
		
		if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RGS Options - Camera Speed"); }
				
	}
}
