/*
 * Raises this object each frame by speed units per second until its world y reaches limit,
 * printing y every frame.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class StartSmokeTranslate1 : MonoBehaviour
{
    public int speed;

    public int y;

    public int limit;

    public StartSmokeTranslate1()
    {
        speed = 1;
        limit = 14;
    }

    public virtual void Update()
    {
        if (!(transform.position.y >= limit))
        {
            // y is added every frame without time scaling; at its default 0 only speed moves the
            // object.
            transform.Translate(0, y + (speed * Time.deltaTime), 0);
        }
        print(transform.position.y);
    }

    public virtual void Main()
    {
    }
}
