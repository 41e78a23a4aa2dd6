using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pauza_restart : MonoBehaviour {

	public GameObject wykrywaczzderze;
	public GameObject czarno;
	
	/// <summary>
	/// Same save steps as returning to the menu, then the current scene is reloaded.
	/// </summary>
	public virtual IEnumerator OnMouseDown (){
	
	
	game_czyzderzenie.wychodze = true;
	
	czarno.SetActive(true);
	
	(wykrywaczzderze.GetComponent(typeof(game_czyzderzenie)) as game_czyzderzenie).ustawreszty();
	
	czyrekord();
	czyallmisjons();
	
	
	// Restored before the wait, because timeScale 0 from the pause screen would block
	// WaitForSeconds.
	Time.timeScale = 1;
	
	yield return new WaitForSeconds (0.6f);
	
	Application.LoadLevel(Application.loadedLevel);
	
	
	}
	
	/// <summary>
	/// Points are (distance + hajs) * multiplier. The total distance grows on every restart.
	/// </summary>
	public virtual void czyrekord (){
	if(gmisje.staryrecpktzal) PlayerPrefs.SetInt("recpoints",(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile);
		if(gmisje.staryrecdistzal) PlayerPrefs.SetInt("recdistance",liczpkt.dystans);
		PlayerPrefs.SetInt("recdistancetotal",PlayerPrefs.GetInt("recdistancetotal")+liczpkt.dystans);
	}
	
	/// <summary>
	/// The set advances only if all three goals are done and "game_czyzderzenie.SetIncreased" is false.
	/// </summary>
	public virtual void czyallmisjons (){
	if(gmisje.done1 && gmisje.done2 && gmisje.done3 && game_czyzderzenie.SetIncreased == false) PlayerPrefs.SetInt("zestaw",PlayerPrefs.GetInt("zestaw")+1);
	}
	
}
