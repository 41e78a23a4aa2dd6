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
	/// Points are (distance + fg) * multiplier. The total distance grows on every restart.
	/// </summary>
	public virtual void czyrekord (){
	bool bydlo = true;
	if(gmisje.staryrecpktzal == bydlo) PlayerPrefs.SetInt("recpoints",(liczpkt.dystans + kasa.fg)*gra_mnoznik.ile);
		if(gmisje.staryrecdistzal == bydlo) PlayerPrefs.SetInt("recdistance",liczpkt.dystans);
		PlayerPrefs.SetInt("recdistancetotal",PlayerPrefs.GetInt("recdistancetotal")+liczpkt.dystans);
	}
	
	/// <summary>
	/// The set advances only if all three goals are done and "game_czyzderzenie.SetIncreased" is false.
	/// </summary>
	public virtual void czyallmisjons (){
	bool bydlo = true;
	if(gmisje.done1 == bydlo && gmisje.done2 == bydlo && gmisje.done3 == bydlo && game_czyzderzenie.SetIncreased == false) PlayerPrefs.SetInt("zestaw",PlayerPrefs.GetInt("zestaw")+1);
	}
	
}
