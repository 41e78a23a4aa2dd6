/*
 * Picks a camera shake animation from the player's height when a grunt or schody collider enters,
 * and does nothing while biegnie.uderzyl is set. After a shake plays, the shared
 * CameraFollower.IsCoolingDown flag blocks new shakes for 2.5 seconds.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class wykrywaczkamery_dolny : MonoBehaviour
{
	public GameObject kamera;

	public GameObject gracz;

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody")
		{
			if (!biegnie.uderzyl)
			{
				// Above 38.5 this plays kamera_mocno. Each later check runs after any wait above
				// it, so it reads the player's new height.
				if (!((gracz.transform.position.y <= 38.5f) || CameraFollower.IsCoolingDown))
				{
					kamera.animation.Play("kamera_mocno");
					CameraFollower.IsCoolingDown = true;
					yield return new WaitForSeconds(2.5f);
					CameraFollower.IsCoolingDown = false;
				}
				if (!((gracz.transform.position.y >= 25f) || CameraFollower.IsCoolingDown))
				{
					kamera.animation.Play("kamera_lekko");
					CameraFollower.IsCoolingDown = true;
					yield return new WaitForSeconds(2.5f);
					CameraFollower.IsCoolingDown = false;
				}
				// Fires only strictly between 28 and 32, for example at y = 30.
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
