/*
 * When a grunt or schody collider enters and biegnie.uderzyl is unset, plays kamera_lekko if the
 * player is above 38.5 and no shake is cooling down.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class wykrywaczkamery_gorny : MonoBehaviour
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
					kamera.animation.Play("kamera_lekko");
					// For these 2.5 seconds, every detector that checks the static flag is
					// blocked.
					CameraFollower.IsCoolingDown = true;
					yield return new WaitForSeconds(2.5f);
					CameraFollower.IsCoolingDown = false;
				}
			}
		}
	}
}
