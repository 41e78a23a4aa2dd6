/*
 * Drives the runner forward and speeds it up over time. Start resets the shared static flags and
 * launches zwiekszajspeed. FixedUpdate then pushes the body along z at the static speed while
 * biegnij is set. Every 10 seconds the coroutine adds 0.1 to speed and rescales the footstep
 * pitch, game_czygrunt.speedkam and every hand and camera animation from that one value. Other
 * classes read uderzyl, which Start clears, and speed.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class biegnie : MonoBehaviour
{

    public GameObject kamera;
    public static bool biegnij;
    public static bool puscwboki;
    public static byte pas;
    public GameObject kamerapod;
    public static float speed;
    public GameObject kamerabiegnie;
    public GameObject kamerawgore;
    public GameObject recebiegnie;
    public static bool uderzyl;
    public GameObject bieg;

    public void Start()
    {
        biegnij = true;
        uderzyl = false;
        puscwboki = false;
        // The run starts with pas at 2 and speed at 5.
        pas = 2;
        speed = 5;
        StartCoroutine(zwiekszajspeed());
        // At the start speed of 5 the hand animation plays at 5 / 4.5, about 1.11.
        recebiegnie.animation["rece_biegna"].speed = speed / 4.5f;
    }

    public void FixedUpdate()
    {


        if (biegnij)
        {
            // Only z is overwritten, so vertical motion from jumps and gravity, and the sideways
            // x, stay under physics.
            Vector3 vel = rigidbody.velocity;
            vel.z = speed;
            rigidbody.velocity = vel;
        }
    }


    public System.Collections.IEnumerator zwiekszajspeed()
    {
        while (biegnij)
        {
            // biegnij is checked again only after each wait. For example, the first tick gives
            // speed 5.1, speedkam and camera animations 1.02, and pitch 0.85.
            yield return new WaitForSeconds(10);

            speed += 0.1f;
            game_czygrunt.speedkam = speed / 5;
            bieg.audio.pitch = speed / 6;
            foreach (AnimationState state in recebiegnie.animation)
                state.speed = speed / 4.5f;
            foreach (AnimationState state in kamera.animation)
                state.speed = speed / 5;
            foreach (AnimationState state in kamerabiegnie.animation)
                state.speed = speed / 5;
            foreach (AnimationState state in kamerawgore.animation)
                state.speed = speed / 5;
            foreach (AnimationState state in kamerapod.animation)
                state.speed = speed / 5;
        }
    }

}
