/*
 * Drives a valve and three steam effects from trigger contacts on this object. Start finds every
 * target by name. While a Player-tagged collider is inside, the valve's rigidbody is handed to
 * physics, and it is frozen again when that collider leaves. A collider named Steam1Switch,
 * Steam2Switch or Steam3Switch turns the matching emitter on when it enters and off when it
 * leaves. While Steam1Switch stays inside, Force1 is also pushed along its local X axis.
 */
using System;
using UnityEngine;

[Serializable]
public class LeverSwitchScr : MonoBehaviour
{
	
	public GameObject Valve;
	
	public GameObject Steam1Switch;
	
	public GameObject Steam2Switch;
	
	public GameObject Steam3Switch;
	
	public GameObject Steam1;
	
	public GameObject Steam2;
	
	public GameObject Steam3;
	
	public GameObject Force1;
	
	public GameObject Sphere1;

	public virtual void Start()
	{
		// GameObject.Find returns null if no active object has the name, and later accesses on
		// that field then throw.
		Valve = GameObject.Find("Valve");
		Steam1Switch = GameObject.Find("Steam1Switch");
		Steam2Switch = GameObject.Find("Steam2Switch");
		Steam3Switch = GameObject.Find("Steam3Switch");
		Steam1 = GameObject.Find("Steam1");
		Steam2 = GameObject.Find("Steam2");
		Steam3 = GameObject.Find("Steam3");
		Force1 = GameObject.Find("Force1");
		Sphere1 = GameObject.Find("Sphere1");
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag("Player"))
		{
			// Turning kinematic off lets forces and collisions move the valve.
			Valve.rigidbody.isKinematic = false;
		}
		if (other.transform.name == "Steam1Switch")
		{
			Steam1.particleEmitter.emit = true;
		}
		if (other.transform.name == "Steam2Switch")
		{
			Steam2.particleEmitter.emit = true;
		}
		if (other.transform.name == "Steam3Switch")
		{
			Steam3.particleEmitter.emit = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.CompareTag("Player"))
		{
			Valve.rigidbody.isKinematic = true;
		}
		if (other.transform.name == "Steam1Switch")
		{
			Steam1.particleEmitter.emit = false;
		}
		if (other.transform.name == "Force1")
		{
			print("OUT");
		}
		if (other.transform.name == "Steam2Switch")
		{
			Steam2.particleEmitter.emit = false;
		}
		if (other.transform.name == "Steam3Switch")
		{
			Steam3.particleEmitter.emit = false;
		}
	}

	public virtual void OnTriggerStay(Collider other)
	{
		if (other.transform.name == "Steam1Switch")
		{
			// OnTriggerStay runs every physics step, so the push is 0.1 units per step, not per
			// second.
			Force1.transform.Translate(0.1f,0f,0f);
		}
	}

	public virtual void Main()
	{
	}
}
