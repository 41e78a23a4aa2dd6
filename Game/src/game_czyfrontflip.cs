/*
 * When the sensor enters a "murek" collider, plays the bounce clip through kontrole's audio source
 * and the kamera_frontflip animation on kamerapod.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class game_czyfrontflip : MonoBehaviour
{

    public GameObject kamerapod;
    public GameObject kontrole;
    public AudioClip bokodbij;

    public void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "murek")
        {
            kontrole.audio.PlayOneShot(bokodbij);
            kamerapod.animation.Play("kamera_frontflip");
        }

    }
}
