/*
 * Moves its object sideways each frame from the arrow keys and keeps the resulting speed, which
 * GetSpeed returns; the walk speed lives in a separate serializable settings object made with the
 * controller.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PlatformerControllerMovement
{
    public float walkSpeed;

    public PlatformerControllerMovement()
    {
        walkSpeed = 3f;
    }
}

[Serializable]
public class PlatformerController : MonoBehaviour
{
    public PlatformerControllerMovement movement;

    public float speed;

    public PlatformerController()
    {
        movement = new PlatformerControllerMovement();
    }

    public virtual void Update()
    {
        // Walks along x at walkSpeed units per second while an arrow is held; opposite keys cancel out.
        float direction = 0;
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            direction = direction - 1;
        }
        if (Input.GetKey(KeyCode.RightArrow))
        {
            direction = direction + 1;
        }
        // speed is 0 with no arrow or both held, else walkSpeed (3 by default) whichever way the
        // object goes.
        speed = Math.Abs(direction) * movement.walkSpeed;
        transform.Translate(direction * movement.walkSpeed * Time.deltaTime, 0, 0);
    }

    public virtual float GetSpeed()
    {
        return speed;
    }

    public virtual void Main()
    {
    }
}
