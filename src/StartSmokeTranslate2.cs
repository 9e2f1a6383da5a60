/*
 * Raises this object until its world y reaches limit. The defaults of 0.1 units per second and 7.7
 * take 77 seconds from y 0.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class StartSmokeTranslate2 : MonoBehaviour
{
    public float speed;

    public int y;

    public float limit;

    public StartSmokeTranslate2()
    {
        speed = 0.1f;
        limit = 7.7f;
    }

    public virtual void Update()
    {
        if (!(transform.position.y >= limit))
        {
            transform.Translate(0, y + (speed * Time.deltaTime), 0);
        }
    }

    public virtual void Main()
    {
    }
}
