/*
 * Plays kamera_srednio above 38.5 and kamera_lekko strictly between 28 and 32 when a grunt or
 * schody collider enters, unless biegnie.uderzyl is set or a shake is cooling down.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class wykrywaczkamery_sredni : MonoBehaviour
{
	public GameObject kamera;

	public GameObject gracz;

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody")
		{
			if (!biegnie.uderzyl)
			{
				if (!((gracz.transform.position.y <= 38.5f) || CameraFollower.IsCoolingDown))
				{
					kamera.animation.Play("kamera_srednio");
					CameraFollower.IsCoolingDown = true;
					yield return new WaitForSeconds(2.5f);
					CameraFollower.IsCoolingDown = false;
				}
				// After a shake from the first branch, this check runs only once the 2.5-second
				// wait ends. The cleared flag then lets it fire if the player has since dropped
				// into the 28 to 32 range.
				if (!((gracz.transform.position.y >= 32f) || gracz.transform.position.y <= 28f || CameraFollower.IsCoolingDown))
				{
					kamera.animation.Play("kamera_lekko");
					CameraFollower.IsCoolingDown = true;
					yield return new WaitForSeconds(2.5f);
					CameraFollower.IsCoolingDown = false;
				}
			}
		}
	}
}
