/*
 * Makes the object named metalBeam5 fall once a Player-tagged collider enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class MetalBeam5Fall : MonoBehaviour {
	public GameObject metalBeam5;

	public virtual void Start() {
		metalBeam5 = GameObject.Find("metalBeam5");
	}

	public virtual void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag("Player")) {
			// Together the two settings hand the body to physics and let gravity pull it.
			metalBeam5.rigidbody.useGravity = true;
			metalBeam5.rigidbody.isKinematic = false;
			print("COLLISION");
		}
	}

	public virtual void Main() {
	}
}
