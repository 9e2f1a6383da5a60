using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PlatformMoverY : MonoBehaviour
{
    public bool isMoving;

    public float speed;

    public PlatformMoverY()
    {
        isMoving = true;
        speed = 1f;
    }

    public virtual void Update()
    {
        // Rises along local y at speed units per second until something clears isMoving.
        if (isMoving)
        {
            transform.Translate(0, speed * Time.deltaTime, 0);
        }
    }

    public virtual void Main()
    {
    }
}
