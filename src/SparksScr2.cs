/*
 * When this object meets an object named "Water", turns on the "Sparks2" particle emitter and
 * starts a countdown. The countdown then reloads the level index recorded in Start.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class SparksScr2 : MonoBehaviour
{
    public GameObject Water;

    public GameObject Sparks2;

    public bool restartCountdown;

    public int delay;

    public int thisLevel;

    public SparksScr2()
    {
        delay = 50;
    }

    public virtual void Start()
    {
        Water = GameObject.Find("Water");
        Sparks2 = GameObject.Find("Sparks2");
        thisLevel = Application.loadedLevel;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.transform.name == "Water")
        {
            Sparks2.particleEmitter.emit = true;
            restartCountdown = true;
        }
    }

    public virtual void Update()
    {
        if (restartCountdown)
        {
            // Counts frames, not seconds: from 50, delay reaches -1 on the 51st Update after the
            // hit, and the level reloads then.
            delay = checked(delay - 1);
            print(delay);
            if (delay < 0)
            {
                Application.LoadLevel(thisLevel);
            }
        }
    }

    public virtual void Main()
    {
    }
}
