/*
 * Watches triggers tagged "rury": entering one sets the shared niewstawaj flag, and leaving one
 * ends the control.slizga state.
 */
using UnityEngine;

[System.Serializable]
public class game_poslizgu : MonoBehaviour
{
	public GameObject kamerapod;
	public GameObject zderzenie;

	[System.NonSerialized]
	public static bool niewstawaj;
	public GameObject cialo;
	public virtual void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "rury") niewstawaj = true;
	}
	
	public virtual void OnTriggerExit (Collider other) {
		// An exit while control.slizga is false leaves niewstawaj set.
		if (other.gameObject.tag == "rury" && control.slizga) {
			kamerapod.animation.Play("kamera_slizg_up");
			control.slizga = false;
			niewstawaj = false;
			zderzenie.collider.enabled = true;
			cialo.collider.enabled = true;
		}
	}
	
	public virtual void Main () {
	}
}
