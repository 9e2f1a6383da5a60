/*
 * Moves this object along its local x axis at speed units per second, every frame, with no
 * stopping point.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Translate1 : MonoBehaviour
{
    public float speed;

    public Translate1()
    {
        speed = 1f;
    }

    public virtual void Update()
    {
        transform.Translate(speed * Time.deltaTime, 0, 0);
    }

    public virtual void Main()
    {
    }
}
