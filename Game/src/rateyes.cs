/*
 * Marks the prompt as answered and plays "rate_thanks". After 2.5 s it opens the app's store page,
 * and one second later it hides the prompt.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]

public class rateyes : MonoBehaviour {

	public GameObject rate;
	
	public virtual IEnumerator OnMouseDown (){
	PlayerPrefs.SetInt("rated",1);
	rate.animation.Play("rate_thanks");
	yield return new WaitForSeconds (2.5f);
	Application.OpenURL("https://play.google.com/store/apps/details?id=com.BrisaFen.RunFastRun");
	
	yield return new WaitForSeconds (1);
	rate.animation.Play("rate_schowaj");
	}
}
