/*
 * Moves this object along local x at speed units per second until its world x passes limit.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Translate2 : MonoBehaviour
{
    public float speed;

    public int limit;

    public Translate2()
    {
        speed = 1f;
        limit = 10;
    }

    public virtual void Update()
    {
        transform.Translate(speed * Time.deltaTime, 0, 0);
        if (!(transform.position.x <= limit))
        {
            // The crossing frame has already moved, so x ends slightly beyond limit.
            speed = 0;
        }
    }

    public virtual void Main()
    {
    }
}
