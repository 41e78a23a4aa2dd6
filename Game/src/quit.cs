/*
 * Clicking sets the stored "zalogowany" flag to 0, waits 0.3 s of scaled time, then exits the
 * application.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class quit : MonoBehaviour {

	// Update is called once per frame
	public virtual void  Update (){
	
	
	}
	
	public virtual IEnumerator OnMouseDown() {
	
	PlayerPrefs.SetInt("zalogowany",0);
	yield return new WaitForSeconds (0.3f);
	
	Application.Quit();
	}
}
