/*
 * Plays Flap1's testAnimation2 each time a Player-tagged collider enters or leaves this trigger.
 */
using System;

[Serializable]
public class Flap1Fall2 : UnityEngine.MonoBehaviour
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
			this.Flap1.animation.Play("testAnimation2");
			// Stops the clip only if its time reads exactly 30 at this moment, right after Play in
			// the same call.
			if (this.Flap1.animation["testAnimation2"].time == 30)
			{
				this.Flap1.animation.Stop("testAnimation2");
			}
		}
	}
	public virtual void OnTriggerExit(UnityEngine.Collider other)
	{
		if (other.gameObject.CompareTag("Player"))
		{
			this.Flap1.animation.Play("testAnimation2");
		}
	}
}
