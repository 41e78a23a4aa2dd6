/*
 * Logs one main menu view about 2 seconds after Start, tagged with zestaw read before the wait.
 */
using UnityEngine;
using System.Collections;

public class menu : MonoBehaviour {
	int zestaw;
	
	// Use this for initialization
	public void Start () {
		StartCoroutine(loguj());
	}
	IEnumerator loguj(){
	zestaw = PlayerPrefs.GetInt("zestaw");
	yield return new WaitForSeconds(2f);
		
	if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RFR Main Menu (set " + zestaw.ToString() + ")"); }
	else {yield return new WaitForSeconds(2f);
		if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RFR Main Menu (set " + zestaw.ToString() + ")"); }
		
		}
}
}
