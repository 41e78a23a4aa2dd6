/*
 * Resumes from pause with a countdown. It blocks clicks, hides the pause controls and shows 3, 2,
 * 1, then restores the controls, returns time to normal speed and unmutes the player sound.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pauza_resume : MonoBehaviour {

	public GameObject black;
	public GameObject misje;
	public GameObject odliczanie;
	public GameObject misjeall;
	public GameObject pauza;
	public GameObject menu;
	public GameObject restart;
	public GameObject resume;
	public GameObject resumetext;
	public GameObject nieklik;
	public GameObject ziom;
	
	public virtual IEnumerator OnMouseDown (){
	nieklik.SetActive(true);
	menu.SetActive(false);
	pauza.SetActive(false);
	restart.SetActive(false);
	resume.guiTexture.enabled = false;
	resumetext.guiText.enabled = false;
	// Time runs at 0.001 rather than 0 so the scaled waits below still end. Each 0.0005 s wait
	// then lasts about 0.5 s of real time.
	Time.timeScale = 0.001f;
	black.guiTexture.enabled = false;
	
	
	misjeall.SetActive(false);
	odliczanie.SetActive(true);
	odliczanie.guiText.text = "3";
	yield return new WaitForSeconds(0.0005f);
	odliczanie.guiText.text = "2";
	yield return new WaitForSeconds (0.0005f);
	odliczanie.guiText.text = "1";
	yield return new WaitForSeconds (0.0005f);
	
	odliczanie.SetActive(false);
	black.SetActive(false);
	
	
	// The texture is re-enabled while the object stays inactive, which undoes the earlier hide for
	// the next time pause activates it.
	black.guiTexture.enabled = true;
	misjeall.SetActive(true);
	menu.SetActive(true);
	pauza.SetActive(true);
	restart.SetActive(true);
	resume.guiTexture.enabled = true;
	resumetext.guiText.enabled = true;
	
	
	
	Time.timeScale = 1;
	nieklik.SetActive(false);
	ziom.audio.mute = false;
	}
	
}
