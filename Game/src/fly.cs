/*
 * A press-and-hold button. While it is held, guzik is true, its sound plays and joyfly2 is shown
 * in place of joyfly1.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class fly : MonoBehaviour
{

    public static bool guzik;
    public GameObject joyfly1;
    public GameObject joyfly2;

    public void Start()
    {
        guzik = false;
    }

    public void OnMouseDown()
    {
        // Presses are ignored after biegnie.uderzyl is set, but a release always clears the state.
        if (!biegnie.uderzyl)
        {
            guzik = true;
            audio.Play();
            joyfly1.SetActive(false);
            joyfly2.SetActive(true);
        }
    }
    public void OnMouseUp()
    {
        guzik = false;
        audio.Stop();
        joyfly1.SetActive(true);
        joyfly2.SetActive(false);
    }




}
