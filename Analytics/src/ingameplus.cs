/*
 * Logs one in-game screen view 300 seconds after Start, tagged with zestaw as read before the
 * wait.
 */
using UnityEngine;
using System.Collections;

public class ingameplus : MonoBehaviour {
	int zestaw;
	
	// Use this for initialization
	public void Start () {
		StartCoroutine(loguj());
	}
	IEnumerator loguj(){
	zestaw = PlayerPrefs.GetInt("zestaw");
	// Nothing is sent if the object is destroyed or deactivated first.
	yield return new WaitForSeconds(300.0f);
		
	if (GoogleAnalytics.instance) { GoogleAnalytics.instance.LogScreen("RFR In Game +5min (set " + zestaw.ToString() + ")"); }
	}		
	
}
