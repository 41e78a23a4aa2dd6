/*
 * Shows the saved "bank" integer from PlayerPrefs, followed by a dollar sign, in kasanapis's text
 * when the scene starts.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class bank : MonoBehaviour
{
    public GameObject kasanapis;

    void Start()
    {
        kasanapis.guiText.text = PlayerPrefs.GetInt("bank") + "$";
    }

}
