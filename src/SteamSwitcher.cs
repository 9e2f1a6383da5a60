/*
 * When a Player-tagged object enters this trigger, unfreezes the rotation of the rigidbody on the
 * scene object "SteamSwitch", so physics can turn it.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class SteamSwitcher : MonoBehaviour
{
    public GameObject SteamSwitch;

    public virtual void Start()
    {
        SteamSwitch = GameObject.Find("SteamSwitch");
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            SteamSwitch.rigidbody.freezeRotation = false;
        }
    }

    public virtual void Main()
    {
    }
}
