/*
 * Erases every saved PlayerPrefs key whenever this component starts.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class testreset : MonoBehaviour
{
	public virtual void Start()
	{
		PlayerPrefs.DeleteAll();
	}

	public virtual void Update()
	{
	}
}
