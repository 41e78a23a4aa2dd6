using UnityEngine;

[System.Serializable]
public class playmusicintro : MonoBehaviour {

	// Use this for initialization
	public virtual void  Start (){
	// Plays this object's AudioSource at scene start.
	this.audio.Play();
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}
}
