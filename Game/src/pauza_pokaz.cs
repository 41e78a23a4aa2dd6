/*
 * Pauses the run when clicked. It dims the screen, mutes the player object's sound and asks the
 * collision component to show the mission labels. It then fills each visible label with how much
 * of its goal is still left, writing these remainders twice (before and after a 0.17 s wait) and
 * freezing time last. ustawreszty picks goals by the stored set number. Keys join the set number
 * and a slot letter, with a, b and c going to left1, left2 and left3, so "2cl" drives left3 in set
 * 2.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pauza_pokaz : MonoBehaviour {

	public GameObject ziom;
	public GameObject black;
	public GameObject misje;
	public GameObject wykrywaczzderze;
	
	public GameObject left1;
	public GameObject left2;
	public GameObject left3;
	
	public virtual IEnumerator OnMouseDown (){
	black.SetActive(true);
	ziom.audio.mute = true;
	(wykrywaczzderze.GetComponent(typeof(game_czyzderzenie)) as game_czyzderzenie).upmisje();
		// upmisje shows only the labels that ustawreszty rewrites; a hidden one gets no suffix.
		ustawreszty();
		if(left1.activeSelf) left1.guiText.text += " left";
		if(left2.activeSelf) left2.guiText.text += " left";
		if(left3.activeSelf) left3.guiText.text += " left";
		// WaitForSeconds uses scaled time and timeScale is not yet 0, so the run keeps going
		// during this wait and the second pass writes the values as of the freeze.
		yield return new WaitForSeconds (0.17f);
		ustawreszty();
		if(left1.activeSelf) left1.guiText.text += " left";
		if(left2.activeSelf) left2.guiText.text += " left";
		if(left3.activeSelf) left3.guiText.text += " left";
	// Time is frozen only after the wait, because a scaled wait never finishes while timeScale is
	// 0.
	Time.timeScale = 0;
	}
	
	/// <summary>
	/// Writes the remainder for each unfinished goal of the current set and leaves a finished
	/// goal's label as it is. Goals counted by gmisje.gwiazdy subtract that value, and point goals
	/// subtract (liczpkt.dystans + kasa.hajs) * gra_mnoznik.ile. For example, in set 2 "2cl" is
	/// 500, and with distance 120, hajs 30 and multiplier 2 this gives 500 - 300 = 200.
	/// </summary>
	public virtual void ustawreszty (){
		//jakby poziom misji byl == 1
		int zest = PlayerPrefs.GetInt("zestaw");
		// Sets 9 and 19 have no branch, and neither does any set above 20, so no label is
		// rewritten for them.
		if(zest == 1){
			if(gmisje.done3 == false) left3.guiText.text = (PlayerPrefs.GetInt("1cl")-gmisje.gwiazdy).ToString();
		}else if(zest == 2){
			if(gmisje.done1 == false) left1.guiText.text = (PlayerPrefs.GetInt("2al")-gmisje.gwiazdy).ToString();
			if(gmisje.done3 == false) left3.guiText.text =(PlayerPrefs.GetInt("2cl")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
		}else if(zest == 3){
			if(gmisje.done2 == false) left2.guiText.text = (PlayerPrefs.GetInt("3bl")-gmisje.gwiazdy).ToString();
		}else if(zest == 4){
			if(gmisje.done1 == false) left1.guiText.text = (PlayerPrefs.GetInt("4al")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
		}else if(zest == 5){
			if(gmisje.done2 == false) left2.guiText.text = (PlayerPrefs.GetInt("5bl")-gmisje.gwiazdy).ToString();
		}else if(zest == 6){
			if(gmisje.done3 == false) left3.guiText.text = (PlayerPrefs.GetInt("6cl")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
		}else if(zest == 7){
			if(gmisje.done1 == false)  left1.guiText.text = (PlayerPrefs.GetInt("7al")-gmisje.gwiazdy).ToString();
		}else if(zest == 8){
			if(gmisje.done2 == false) left2.guiText.text = (PlayerPrefs.GetInt("8bl")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
			if(gmisje.done3 == false) left3.guiText.text =(PlayerPrefs.GetInt("8cl")-gmisje.gwiazdy).ToString();
		}else if(zest == 10){
			if(gmisje.done1 == false) left1.guiText.text = (PlayerPrefs.GetInt("10al")-gmisje.gwiazdy).ToString();
		}else if(zest == 11){
		if(gmisje.done2 == false) left2.guiText.text = (PlayerPrefs.GetInt("11bl")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
		}else if(zest == 12){
			if(gmisje.done1 == false) left1.guiText.text = (PlayerPrefs.GetInt("12al")-gmisje.gwiazdy).ToString();
			if(gmisje.done3 == false) left3.guiText.text = (PlayerPrefs.GetInt("12cl")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
		}else if(zest == 13){
			if(gmisje.done2 == false) left2.guiText.text =(PlayerPrefs.GetInt("13bl")-gmisje.gwiazdy).ToString();
		}else if(zest == 14){
			if(gmisje.done1 == false) left1.guiText.text = (PlayerPrefs.GetInt("14al")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
		}else if(zest == 15){
		if(gmisje.done1 == false) left1.guiText.text = (PlayerPrefs.GetInt("15al")-gmisje.gwiazdy).ToString();
		if(gmisje.done3 == false) left3.guiText.text = (PlayerPrefs.GetInt("15cl")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
		}else if(zest == 16){
			if(gmisje.done2 == false) left2.guiText.text = (PlayerPrefs.GetInt("16bl")-gmisje.gwiazdy).ToString();
		}else if(zest == 17){
			if(gmisje.done1 == false) left1.guiText.text = (PlayerPrefs.GetInt("17al")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
		}else if(zest == 18){
			if(gmisje.done1 == false) left1.guiText.text = (PlayerPrefs.GetInt("18al")-gmisje.gwiazdy).ToString();
			if(gmisje.done3 == false) left3.guiText.text = (PlayerPrefs.GetInt("18cl")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
		}else if(zest == 20){
			if(gmisje.done1 == false) left1.guiText.text = (PlayerPrefs.GetInt("20al")-gmisje.gwiazdy).ToString();
			if(gmisje.done2 == false) left2.guiText.text = (PlayerPrefs.GetInt("20bl")-(liczpkt.dystans + kasa.hajs)*gra_mnoznik.ile).ToString();
		};
	}
}
