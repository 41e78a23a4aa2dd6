/*
 * Clicking sets "ratepotem" to 1, which starts the count ratebaza advances, and hides the prompt.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ratepotem : MonoBehaviour {

	public GameObject rate;
	
	public virtual void OnMouseDown() {
	PlayerPrefs.SetInt("ratepotem",1);
	rate.animation.Play("rate_schowaj");
	}
}
