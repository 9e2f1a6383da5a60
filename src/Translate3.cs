/*
 * Each frame moves this object and other along local x at speed units per second, and keeps
 * other2's particle emitter emitting.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Translate3 : MonoBehaviour
{
    public float speed;

    public GameObject other;

    public GameObject other2;

    public Translate3()
    {
        speed = 1f;
    }

    public virtual void Update()
    {
        transform.Translate(speed * Time.deltaTime, 0, 0);
        other.transform.Translate(speed * Time.deltaTime, 0, 0);
        other2.particleEmitter.emit = true;
    }

    public virtual void Main()
    {
        // Fills the two fields with the scene objects named "Cube2" and "Smoke".
        other = GameObject.Find("Cube2");
        other2 = GameObject.Find("Smoke");
    }
}
