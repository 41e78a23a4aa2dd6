using System;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Right-side blocking flag read by control.dawejprawo.
/// </summary>
[Serializable]
public class czypoprawej : MonoBehaviour
{

    public static bool jestobok;

    public void Start()
    {
        jestobok = false;
    }

    public void OnTriggerEnter(Collider other)
    {

        // With several overlapping colliders the first exit clears the flag while others still
        // touch.
        if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "schody" || other.gameObject.tag == "grunt")
            jestobok = true;

    }

    public void OnTriggerExit(Collider other)
    {

        if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "schody" || other.gameObject.tag == "grunt")
            jestobok = false;
    }

}
