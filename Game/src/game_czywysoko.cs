/*
 * Upper landing sensor. On each ground or stairs contact it ends a flagged high jump with the stop
 * camera animation and picks a landing effect from the fall speed. It keeps a contact count in
 * dotklo, which control.czywysokiskok reads to decide whether a jump is high.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class game_czywysoko : MonoBehaviour
{

    public GameObject gracz;
    public GameObject kamerapod;
    public GameObject kameramegaskok;
    public static bool dotklo;
    // How many ground and stairs colliders touch the sensor now.
    int ilegrunt;
    public AudioClip fikolek;

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody")
        {
            // Touching ground clears control.wysokiskok, which lets the next high jump be detected
            // again.
            if (control.wysokiskok)
            {
                control.wysokiskok = false;
                StartCoroutine(kamerastopskok());

            }

            dotklo = ++ilegrunt > 0;


            // Falling faster than 10 units per second plays a roll with its sound and a small
            // upward push of 200. Slower falls play the normal landing animation.
            if (gracz.rigidbody.velocity.y < -10)
            {
                kamerapod.animation.Play("kamera_obrot");
                audio.PlayOneShot(fikolek);
                gracz.rigidbody.AddForce(gracz.transform.up * 200);
            }
            else
                kamerapod.animation.Play("kamera_laduj");

        }

    }

    public void OnTriggerExit(Collider other)
    {

        if (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody")
            dotklo = --ilegrunt > 0;
    }

    public System.Collections.IEnumerator kamerastopskok()
    {
        // If the start animation began less than 0.5 seconds ago, this waits 0.5 seconds before
        // playing the stop animation.
        if (control.czykameraskokczekaj)
            yield return new WaitForSeconds(0.5f);

        kameramegaskok.animation.Play("kameraskok_stop");


    }




}
