/*
 * Handles the player's moves: stepping sideways between lanes, jumping, sliding, random sound
 * effects and detecting a long high jump. A side step checks the static czypolewej or czypoprawej
 * flag and the lane index pozycja. It then either slides ziom two units over in a coroutine or
 * plays a short bounce that returns to where it began. Jumps use ground and jump-count state from
 * game_czygrunt and the kasa upgrade flags. czywysokiskok and kameraskokczekaj set the static
 * wysokiskok and czykameraskokczekaj flags, which game_czywysoko reads and clears on landing.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class control : MonoBehaviour
{
    public GameObject ziom;
    public byte i;
    /// <summary>
    /// Lane index: it starts at 10 and runs from 0 to 20, so the player can take ten steps to
    /// either side.
    /// </summary>
    public byte pozycja;
    public GameObject kamerapod;
    public GameObject kameramegaskok;
    public GameObject zderzenie;
    public static bool slizga;
    public GameObject cialo;
    public GameObject skokinapis;
    public AudioClip bok1;
    public AudioClip bok2;
    public AudioClip bok3;
    public AudioClip bokodbij;
    public AudioClip sslizg;
    public AudioClip fikolek;
    public AudioClip sjump1;
    public AudioClip sjump2;
    public AudioClip sjump3;
    public AudioClip sjump4;
    public AudioClip sjump5;
    public AudioClip sjump6;
    public AudioClip sjump7;
    public AudioClip sjump8;
    public static bool czykameraskokczekaj;
    public static bool wysokiskok;
    public void Start()
    {
        slizga = false;
        pozycja = 10;
        czykameraskokczekaj = false;
    }


    public void dawejlewo()
    {

        // While biegnie.uderzyl is set, input does nothing. Otherwise the else belongs to the
        // inner if, so a blocked side or the left edge (pozycja 0) gives a bounce instead of a
        // move.
        if (!biegnie.uderzyl)
            if (czypolewej.jestobok == false && pozycja > 0)
            {
                StartCoroutine(dawejlewo2());
                bokglos();
                // pozycja changes at once, while the slide coroutine is still moving ziom over the
                // following frames.
                pozycja--;
            }
            else
            {
                StartCoroutine(odbijlewo2());
                audio.PlayOneShot(bokodbij);
            }
    }


    public System.Collections.IEnumerator dawejlewo2()
    {

        // Ten steps of 0.2 move ziom by 2 units. Each wait lasts at least one frame, so the slide
        // spans about ten frames.
        for (byte i = 1; i < 11; i++)
        {
            Vector3 localPosition = ziom.transform.localPosition;
            localPosition.x -= 0.2f;
            ziom.transform.localPosition = localPosition;
            yield return new WaitForSeconds(0.007f);
        }



    }

    public System.Collections.IEnumerator odbijlewo2()
    {

        // Two steps of 0.12 out and two back leave ziom where it started: 0.24 out, then 0.24
        // back.
        for (byte i = 1; i < 3; i++)
        {
            Vector3 localPosition = ziom.transform.localPosition;
            localPosition.x -= 0.12f;
            ziom.transform.localPosition = localPosition;
            yield return new WaitForSeconds(0.02f);
        }

        for (byte i = 1; i < 3; i++)
        {
            Vector3 localPosition = ziom.transform.localPosition;
            localPosition.x += 0.12f;
            ziom.transform.localPosition = localPosition;
            yield return new WaitForSeconds(0.02f);
        }


    }

    public void dawejprawo()
    {

        // Mirrors dawejlewo, with the right side sensor and an upper limit of 20 for pozycja.
        if (!biegnie.uderzyl)
            if (czypoprawej.jestobok == false && pozycja < 20)
            {
                StartCoroutine(dawejprawo2());
                bokglos();
                pozycja++;
            }
            else
            {
                StartCoroutine(odbijprawo2());
                audio.PlayOneShot(bokodbij);
            }
    }

    public System.Collections.IEnumerator dawejprawo2()
    {
        for (byte i = 1; i < 11; i++)
        {
            Vector3 localPosition = ziom.transform.localPosition;
            localPosition.x += 0.2f;
            ziom.transform.localPosition = localPosition;
            yield return new WaitForSeconds(0.007f);
        }

    }
    public System.Collections.IEnumerator odbijprawo2()
    {
        for (byte i = 1; i < 3; i++)
        {
            Vector3 localPosition = ziom.transform.localPosition;
            localPosition.x += 0.12f;
            ziom.transform.localPosition = localPosition;
            yield return new WaitForSeconds(0.02f);
        }

        for (byte i = 1; i < 3; i++)
        {
            Vector3 localPosition = ziom.transform.localPosition;
            localPosition.x -= 0.12f;
            ziom.transform.localPosition = localPosition;
            yield return new WaitForSeconds(0.02f);
        }


    }

    public void jump()
    {

        // Jumping is blocked while a slide is in progress.
        if (slizga == false)
            jump2();

    }

    public void jump2()
    {
        // && binds tighter than ||. A jump is allowed when grounded, or when the double-jump
        // upgrade is on and skokow still has a jump left.
        if (game_czygrunt.czygrunt || kasa.dublejump && game_czygrunt.skokow > 0)
        {
            jumpglos();
            ziom.rigidbody.AddForce(ziom.transform.up * 550);

            // The high-jump check starts only if none is already flagged and the player has
            // dublejump or jetpack.
            if (!wysokiskok)
                if (kasa.dublejump || kasa.jetpack)
                    StartCoroutine(czywysokiskok());

            // skokow is a byte, so it is only lowered above 0.
            if (game_czygrunt.skokow > 0) game_czygrunt.skokow--;
            // Every successful jump adds to gmisje.skoki, and the count is shown in skokinapis.
            gmisje.skoki++;
            skokinapis.guiText.text = gmisje.skoki.ToString();
        }

    }




    public void slizg()
    {
        StartCoroutine(slizg2());
    }

    public System.Collections.IEnumerator slizg2()
    {
        // On the ground and not already sliding, this starts a slide. In the air, or mid-slide, it
        // instead pushes the player down with a force of 600.
        if (game_czygrunt.czygrunt && slizga == false)
        {

            slizga = true;
            audio.PlayOneShot(sslizg);
            kamerapod.animation.Play("kamera_slizg");
            // zderzenie's collider stays off for the 0.5 seconds of the slide.
            zderzenie.collider.enabled = false;
            yield return new WaitForSeconds(0.5f);
            // If game_poslizgu.niewstawaj is set, nothing here restores the state: slizga stays
            // true, the collider stays off and jumping stays blocked.
            if (!game_poslizgu.niewstawaj)
            {
                kamerapod.animation.Play("kamera_slizg_up");
                slizga = false;
                zderzenie.collider.enabled = true;

            }
        }
        else
        {

            ziom.rigidbody.AddForce(ziom.transform.up * -600);
            bokglos();


        }

    }

    public void bokglos()
    {

        // The integer Random.Range excludes its upper bound, so los is 1, 2 or 3.
        int los = Random.Range(1, 4);

        if (los == 1)
            audio.PlayOneShot(bok1);
        else
        if (los == 2)
            audio.PlayOneShot(bok2);
        else
        if (los == 3)
            audio.PlayOneShot(bok3);


    }

    public void jumpglos()
    {
        // los is 1 to 8, one value for each jump clip.
        int los = Random.Range(1, 9);


        if (los == 1)
            audio.PlayOneShot(sjump1);
        else
            if (los == 2)
                audio.PlayOneShot(sjump2);
            else
                if (los == 3)
                    audio.PlayOneShot(sjump3);
                else
                    if (los == 4)
                        audio.PlayOneShot(sjump4);
                    else
                        if (los == 5)
                            audio.PlayOneShot(sjump5);
                        else
                            if (los == 6)
                                audio.PlayOneShot(sjump6);
                            else
                                if (los == 7)
                                    audio.PlayOneShot(sjump7);
                                else
                                    if (los == 8)
                                        audio.PlayOneShot(sjump8);


    }

    public System.Collections.IEnumerator czywysokiskok()
    {
        // The megajump upgrade shortens the wait before the height check from 2 seconds to 1.
        if (kasa.megajump)
            yield return new WaitForSeconds(1);
        else
            yield return new WaitForSeconds(2);

        // The jump counts as high only if, after the wait, neither the ground sensor nor
        // game_czywysoko's sensor touches ground.
        if (game_czygrunt.czygrunt == false && game_czywysoko.dotklo == false)
            if (wysokiskok == false)
            {
                wysokiskok = true;
                kameramegaskok.animation.Play("kameraskok_start");
                StartCoroutine(kameraskokczekaj());
            }
    }

    public System.Collections.IEnumerator kameraskokczekaj()
    {
        // The flag stays true for the first 0.5 seconds of the start animation.
        // game_czywysoko.kamerastopskok waits that long if it sees the flag, so the stop animation
        // does not cut the start short.
        czykameraskokczekaj = true;
        yield return new WaitForSeconds(0.5f);
        czykameraskokczekaj = false;
    }





}
