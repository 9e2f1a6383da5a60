/*
 * Drops Cloth1 and Cloth2 when a Player-tagged collider enters this trigger, switching both
 * rigidbodies from held in place to gravity-driven physics.
 */
using System;

[Serializable]
public class ClothesFallScr1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Cloth1;
	public UnityEngine.GameObject Cloth2;
	public virtual void Start()
	{
		this.Cloth1 = UnityEngine.GameObject.Find("Cloth1");
		this.Cloth2 = UnityEngine.GameObject.Find("Cloth2");
	}
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.CompareTag("Player"))
		{
			this.Cloth1.rigidbody.useGravity = true;
			// Clearing isKinematic is what lets physics move the cloth; gravity alone would not.
			this.Cloth1.rigidbody.isKinematic = false;
			this.Cloth2.rigidbody.useGravity = true;
			this.Cloth2.rigidbody.isKinematic = false;
		}
	}
}
