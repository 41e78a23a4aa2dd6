/*
 * Pins this object's z to 13 units past ziom each frame, keeping x and y, and owns the static
 * cooldown flag the camera triggers share.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class CameraFollower : MonoBehaviour
{
	public GameObject ziom;

	[NonSerialized]
	public static bool IsCoolingDown;

	public virtual void Start()
	{
		// Static fields outlive scene loads, so this clears a cooldown left set by an earlier
		// scene.
		IsCoolingDown = false;
	}

	public virtual void Update()
	{
		Vector3 position = base.gameObject.transform.position;
		base.gameObject.transform.position = new Vector3(position.x, position.y, ziom.transform.position.z + 13f);
	}
}
