/*
 * When a Player-tagged object enters this trigger while the platform is moving, switches things
 * over. It stops the PlatformMoverY found on "MovingPlatform1", turns on RedLight's light and
 * turns off GreenLight's light.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class platformMoveTrigger : MonoBehaviour
{
    public PlatformMoverY platformMoverY;

    public GameObject RedLight;

    public GameObject GreenLight;

    public virtual void Start()
    {
        platformMoverY = GameObject.Find("MovingPlatform1").GetComponent<PlatformMoverY>();
        RedLight = GameObject.Find("RedLight");
        GreenLight = GameObject.Find("GreenLight");
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // Once the platform is stopped, later entries change nothing, so the lights switch only on
        // the change from moving to stopped.
        if (platformMoverY.isMoving)
        {
            if (other.CompareTag("Player"))
            {
                platformMoverY.isMoving = false;
            }
            if (other.CompareTag("Player"))
            {
                RedLight.light.enabled = true;
            }
            if (other.CompareTag("Player"))
            {
                GreenLight.light.enabled = false;
            }
        }
    }

    public virtual void Main()
    {
    }
}
