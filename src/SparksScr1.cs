/*
 * When this trigger meets an object named "Water", spawns a copy of the scene object "Sparks2" at
 * this object's position and rotation, and prints a message.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class SparksScr1 : MonoBehaviour
{
    public GameObject Water;

    public GameObject Sparks2;

    public virtual void Start()
    {
        Water = GameObject.Find("Water");
        Sparks2 = GameObject.Find("Sparks2");
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.transform.name == "Water")
        {
            Instantiate(Sparks2, transform.position, transform.rotation);
            print("CHLUP");
        }
    }

    public virtual void Main()
    {
    }
}
