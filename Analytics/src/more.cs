/*
 * Logs a fixed more-games screen name on each click.
 */
using UnityEngine;

public class more : MonoBehaviour {

	void OnMouseDown () {
		
		if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RGS More games.."); }
				
	}
}
