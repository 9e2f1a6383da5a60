/*
 * Toggles gravity on Flap1 while a Player-tagged collider is inside this trigger: entry turns
 * gravity on and logs CLOSE, exit turns it off and logs OPEN.
 */
using System;

[Serializable]
public class Flap1Fall1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Flap1;
	public virtual void Start()
	{
		this.Flap1 = UnityEngine.GameObject.Find("Flap1");
	}
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.CompareTag("Player"))
		{
			UnityEngine.MonoBehaviour.print("CLOSE");
			this.Flap1.rigidbody.useGravity = true;
		}
	}
	public virtual void OnTriggerExit(UnityEngine.Collider other)
	{
		if (other.gameObject.CompareTag("Player"))
		{
			this.Flap1.rigidbody.useGravity = false;
			UnityEngine.MonoBehaviour.print("OPEN");
		}
	}
}
