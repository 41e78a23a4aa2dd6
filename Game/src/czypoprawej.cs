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
    // How many obstacle, stairs and ground colliders touch the sensor now.
    int ileobok;

    public void Start()
    {
        jestobok = false;
    }

    public void OnTriggerEnter(Collider other)
    {

        // With several overlapping colliders the flag stays set until the last one is left.
        if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "schody" || other.gameObject.tag == "grunt")
            jestobok = ++ileobok > 0;

    }

    public void OnTriggerExit(Collider other)
    {

        if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "schody" || other.gameObject.tag == "grunt")
            jestobok = --ileobok > 0;
    }

}
