/*
 * Writes "kolo" to the Unity console each time a trigger collider is entered.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class TriggerLogger : MonoBehaviour
{
	public virtual void OnTriggerEnter()
	{
		Debug.Log("kolo");
	}

	public virtual void Update()
	{
	}
}
