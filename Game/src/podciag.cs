/*
 * While the trigger overlaps an object tagged "grunt" or "schody" and game_czygrunt.czygrunt is
 * false, pushes ziom along its own up axis with force 55 on every physics step.
 */
using System;
using UnityEngine;

[System.Serializable]
public class podciag : MonoBehaviour {

	public GameObject ziom;
	
	
	public virtual void  OnTriggerStay ( Collider  other  ){
		if(other.gameObject.tag == "grunt"){
			if(game_czygrunt.czygrunt == false)
			ziom.rigidbody.AddForce(ziom.transform.up*55);
		}
		
		if(other.gameObject.tag == "schody"){
			if(game_czygrunt.czygrunt == false)
			ziom.rigidbody.AddForce(ziom.transform.up*55);
		}
		}
}
