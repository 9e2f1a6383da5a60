/*
 * When the object named Crate1 enters this trigger, unfreezes rotation on its rigidbody so it can
 * tip over, and logs.
 */
using System;

[Serializable]
public class Crate1Fall : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Crate1;
	public virtual void Start()
	{
		this.Crate1 = UnityEngine.GameObject.Find("Crate1");
	}
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.transform.name == "Crate1")
		{
			this.Crate1.rigidbody.freezeRotation = false;
			UnityEngine.MonoBehaviour.print("CRATE");
		}
	}
}
