/*
 * Plays the reka_zupa animation on start and loops a timed sound pattern on the object's
 * AudioSource until siorbejstop is set.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class SoupSipper : MonoBehaviour
{
	public bool siorbejstop;

	public AudioClip SpoonClip1;

	public AudioClip SpoonClip2;

	public AudioClip siorbie;

	public virtual void Start()
	{
		siorbejstop = false;
		base.animation.Play("reka_zupa");
		StartCoroutine_Auto(siorb());
	}

	public virtual IEnumerator siorb()
	{
		// The flag is checked only here, so stopping takes effect once the current 11-second cycle
		// (2.7 + 2.3 + 0.5 seconds, twice) has finished.
		while (!siorbejstop)
		{
			yield return new WaitForSeconds(2.7f);
			base.gameObject.audio.PlayOneShot(siorbie);
			yield return new WaitForSeconds(2.3f);
			base.gameObject.audio.PlayOneShot(SpoonClip1);
			yield return new WaitForSeconds(0.5f);
			yield return new WaitForSeconds(2.7f);
			base.gameObject.audio.PlayOneShot(siorbie);
			yield return new WaitForSeconds(2.3f);
			base.gameObject.audio.PlayOneShot(SpoonClip2);
			yield return new WaitForSeconds(0.5f);
		}
	}
}
