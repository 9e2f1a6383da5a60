/*
 * Hides the exit lamp and the whole Test hierarchy at start, then shows both when a Player-tagged
 * collider enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class LightSwitchScript2 : MonoBehaviour
{
	
	public GameObject ExitLamp;
	
	public GameObject Test;
	
	public virtual void Start()
	{
		ExitLamp = GameObject.Find("ExitLamp");
		Test = GameObject.Find("Test");
		ExitLamp.gameObject.active = false;
		// Recursive, so every child of Test is hidden with it.
		Test.gameObject.SetActiveRecursively(false);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("Player"))
		{
			ExitLamp.gameObject.active = true;
			Test.gameObject.SetActiveRecursively(true);
		}
	}

	public virtual void Main()
	{
	}
}
