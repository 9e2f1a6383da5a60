/*
 * Reveals the exit area the first time the player walks into this trigger. Start hides the exit
 * lamp and both papers, and a Player-tagged entry switches on both lights and shows those objects
 * again.
 */
using System;
using UnityEngine;

[Serializable]
public class LightSwitchScript1 : MonoBehaviour
{
	
	public GameObject HangignPointLight;
	
	public GameObject ExitLight;
	
	public GameObject ExitLamp;
	
	public GameObject Paper1;
	
	public GameObject Paper2;

	public virtual void Start()
	{
		HangignPointLight = GameObject.Find("HangignPointLight");
		ExitLight = GameObject.Find("ExitLight");
		ExitLamp = GameObject.Find("ExitLamp");
		Paper1 = GameObject.Find("Paper1");
		Paper2 = GameObject.Find("Paper2");
		// The lookups must come before hiding, since GameObject.Find skips inactive objects.
		ExitLamp.gameObject.active = false;
		Paper1.gameObject.active = false;
		Paper2.gameObject.active = false;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("Player"))
		{
			// Only the Light components are enabled here; both lights are expected to start
			// switched off.
			HangignPointLight.light.enabled = true;
			ExitLight.light.enabled = true;
			ExitLamp.gameObject.active = true;
			Paper1.gameObject.active = true;
			Paper2.gameObject.active = true;
		}
	}

	public virtual void Main()
	{
	}
}
