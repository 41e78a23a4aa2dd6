using System;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Plays the stair camera animation when the trigger enters or leaves objects tagged "schody".
/// </summary>
[Serializable]
public class czykameraup : MonoBehaviour
{


    public GameObject kameradogory;
    public bool czekaj;


    public void OnTriggerEnter(Collider other)
    {


        if (other.gameObject.tag == "schody")
        {
            kameradogory.animation.Play("kamerawgore_start");
            czekaj = false;
        }

    }

    /// <summary>
    /// czekaj keeps the stop animation from replaying more than once within 2 seconds, unless a
    /// start has played since.
    /// </summary>
    public System.Collections.IEnumerator OnTriggerExit(Collider other)
    {

        if (other.gameObject.tag == "schody")
            if (czekaj == false)
            {
                czekaj = true;
                kameradogory.animation.Play("kamerawgore_stop");
                yield return new WaitForSeconds(2);
                czekaj = false;
            }
    }




}
