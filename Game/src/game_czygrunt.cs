/*
 * Ground sensor for the player. It keeps a count of touching ground and stairs colliders, so the
 * static czygrunt turns false only when the last one is left. Landing refills the double-jump
 * count, shows both hands, runs the running-camera animation at speedkam and unmutes the
 * footsteps. Leaving the ground reverses these and fades the wind sound in. wiej and niewiej both
 * stop as soon as czygrunt changes, so the newer fade takes over.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class game_czygrunt : MonoBehaviour
{
    public static bool czygrunt;
    public GameObject gracz;
    public GameObject rekal;
    public GameObject rekap;
    public GameObject kamerabiegania;
    public static float speedkam;
    public AudioSource wieje;
    public byte i;
    public static byte skokow;
    // How many ground and stairs colliders touch the sensor now.
    int ilegrunt;
    public AudioSource biegglos;

    public void Start()
    {
        czygrunt = false;
        // With biegnie.speed at 5, speedkam starts at 1. biegnie later raises it by 0.02 for each
        // speed step.
        speedkam = biegnie.speed / 5;
    }

    public void OnTriggerEnter(Collider other)
    {
        // Entries are ignored once biegnie.uderzyl is set.
        if (!biegnie.uderzyl)
            if (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody")
            {
                czygrunt = ++ilegrunt > 0;
                StartCoroutine(niewiej());
                // With the double-jump upgrade, each landing allows two more jumps.
                if (kasa.dublejump)
                    skokow = 2;

                rekap.animation.Play("rekap_pokaz");
                rekal.animation.Play("rekal_pokaz");
                kamerabiegania.animation["kamera_biegnie"].speed = speedkam;
                biegglos.audio.mute = false;

            }

    }

    public void OnTriggerExit(Collider other)
    {

        // Only leaving the last ground or stairs collider leaves the ground.
        if ((other.gameObject.tag == "grunt" || other.gameObject.tag == "schody") && --ilegrunt <= 0)
        {
            czygrunt = false;
            StartCoroutine(wiej());
            rekap.animation.Play("rekap_schowaj");
            rekal.animation.Play("rekal_schowaj");
            // A speed of 0 freezes the running-camera animation while airborne.
            kamerabiegania.animation["kamera_biegnie"].speed = 0;
            biegglos.audio.mute = true;

        }


    }

    public System.Collections.IEnumerator wiej()
    {

        // Volume rises by 0.02 every 0.08 seconds, so going from 0 to 1 takes 50 steps, about 4
        // seconds.
        while (wieje.audio.volume < 1 && czygrunt == false)
        {
            wieje.audio.volume += 0.02f;
            yield return new WaitForSeconds(0.08f);
        }
    }


    public System.Collections.IEnumerator niewiej()
    {
        // The fade out is eight times faster than the fade in. It stops near 0.03 rather than at
        // 0.
        while (wieje.audio.volume > 0.03f && czygrunt)
        {
            wieje.audio.volume -= 0.02f;
            yield return new WaitForSeconds(0.01f);
        }
    }

}
