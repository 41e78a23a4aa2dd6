/*
 * At start, shows the rating prompt once the set is past 2 and neither "rated" nor "ratepotem" is
 * set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ratebaza : MonoBehaviour {

	public GameObject rate;
	
	// Use this for initialization
	public virtual void  Start (){
	if(PlayerPrefs.GetInt("zestaw") > 2 && PlayerPrefs.GetInt("rated") == 0 && PlayerPrefs.GetInt("ratepotem") == 0)
	{
	rate.SetActive(true);
	rate.animation.Play("rate_poka");
	}
	// A nonzero "ratepotem" counts starts and returns to 0 once it passes 15, which lets the
	// prompt appear again.
	if(PlayerPrefs.GetInt("rated") == 0 && PlayerPrefs.GetInt("ratepotem") > 0){
	PlayerPrefs.SetInt("ratepotem",PlayerPrefs.GetInt("ratepotem")+1);
	if(PlayerPrefs.GetInt("ratepotem") > 15) PlayerPrefs.SetInt("ratepotem",0);
	}
	
	}
}
