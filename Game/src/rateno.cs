/*
 * Clicking marks the prompt as answered in "rated" and hides it.
 */
using System;
using UnityEngine;

[System.Serializable]
public class rateno : MonoBehaviour {

	public GameObject rate;
	
	public virtual void OnMouseDown() {
	PlayerPrefs.SetInt("rated",1);
	rate.animation.Play("rate_schowaj");
	}
}
