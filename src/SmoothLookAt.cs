/*
 * Turns this object every frame to face target, either by easing toward it or by snapping at once.
 * It does nothing while target is unset.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt : MonoBehaviour
{
    public Transform target;

    public float damping;

    public bool smooth;

    public SmoothLookAt()
    {
        damping = 6f;
        smooth = true;
    }

    public virtual void LateUpdate()
    {
        if (target)
        {
            if (smooth)
            {
                Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
                // The slerp fraction is deltaTime times damping, e.g. 0.016 × 6 ≈ 0.1. Each frame
                // closes about a tenth of the remaining angle, so the turn slows near the end.
                transform.rotation = Quaternion.Slerp(transform.rotation, rotation, (Time.deltaTime * damping));
            }
            else
            {
                transform.LookAt(target);
            }
        }
    }

    public virtual void Start()
    {
        // Stops physics from turning an attached rigidbody, so only this script sets the rotation.
        if (rigidbody)
        {
            rigidbody.freezeRotation = true;
        }
    }

    public virtual void Main()
    {
    }
}
