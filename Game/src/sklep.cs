/*
 * Sets up the shop screen. On a first visit, detected by "megaczas" still being 0, it stores
 * durations of 10, 10 and 5 seconds, then after half a second fills the duration and price labels.
 * Prices use the same per-second rates as the buy buttons (13, 14 and 21), so the starting prices
 * read 130, 140 and 105.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class sklep : MonoBehaviour {

	public GameObject ilemega;
	public GameObject ileduble;
	public GameObject ilejet;
	
	public GameObject kosztmega;
	public GameObject kosztduble;
	public GameObject kosztjet;
	
	public virtual IEnumerator Start (){
		// Only "megaczas" is tested, so the other two durations are written only together with it.
		if(PlayerPrefs.GetInt("megaczas") == 0){
			PlayerPrefs.SetInt("megaczas",10);
			PlayerPrefs.SetInt("dubleczas",10);
			PlayerPrefs.SetInt("jetczas",5);
		}
		yield return new WaitForSeconds(0.5f);
		(ilemega.GetComponent(typeof(TextMesh)) as TextMesh).text = PlayerPrefs.GetInt("megaczas").ToString()+" seconds";
		(ileduble.GetComponent(typeof(TextMesh)) as TextMesh).text = PlayerPrefs.GetInt("dubleczas").ToString()+" seconds";
		(ilejet.GetComponent(typeof(TextMesh)) as TextMesh).text = PlayerPrefs.GetInt("jetczas").ToString()+" seconds";
		
		(kosztmega.GetComponent(typeof(TextMesh)) as TextMesh).text = (PlayerPrefs.GetInt("megaczas")*13).ToString()+"$";
		(kosztduble.GetComponent(typeof(TextMesh)) as TextMesh).text = (PlayerPrefs.GetInt("dubleczas")*14).ToString()+"$";
		(kosztjet.GetComponent(typeof(TextMesh)) as TextMesh).text = (PlayerPrefs.GetInt("jetczas")*21).ToString()+"$";
		}
}
