using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pauza_menu : MonoBehaviour {

	public GameObject wykrywaczzderze;
	public GameObject czarno;
	
	/// <summary>
	/// Leaves the run for the main menu. Records and mission progress are saved before the scene
	/// changes.
	/// </summary>
	public virtual IEnumerator OnMouseDown (){
	
	
	game_czyzderzenie.wychodze = true;
	
	czarno.SetActive(true);
	
	(wykrywaczzderze.GetComponent(typeof(game_czyzderzenie)) as game_czyzderzenie).ustawreszty();
	
	czyrekord();
	
	czyallmisjons();
	
	// The pause screen set timeScale to 0. It must go back to 1 before the wait, or the scaled
	// WaitForSeconds would never finish.
	Time.timeScale = 1;
	
	yield return new WaitForSeconds (0.6f);
	
	// Set before loading scene 0 so the menu skips its intro.
	PlayerPrefs.SetInt("wylaczintro",1);
	
	Application.LoadLevel(0);
	}
	
	/// <summary>
	/// Points are (distance + hajs) * multiplier, for example (120 + 30) * 2 = 300. The total
	/// distance always accumulates, whether or not a record was set.
	/// </summary>
	public virtual void czyrekord (){
	if(gmisje.staryrecpktzal) PlayerPrefs.SetInt("recpoints",(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile);
		if(gmisje.staryrecdistzal) PlayerPrefs.SetInt("recdistance",liczpkt.dystans);
		PlayerPrefs.SetInt("recdistancetotal",PlayerPrefs.GetInt("recdistancetotal")+liczpkt.dystans);
	}
	
	/// <summary>
	/// Advances to the next mission set only when all three goals are done and "game_czyzderzenie.SetIncreased" is
	/// still false.
	/// </summary>
	public virtual void czyallmisjons (){
	if(gmisje.done1 && gmisje.done2 && gmisje.done3 && game_czyzderzenie.SetIncreased == false) PlayerPrefs.SetInt("zestaw",PlayerPrefs.GetInt("zestaw")+1);
	}
	
}
