/*
 * When metalBeam6 enters this trigger, PlatformZeroG3 gets gravity and Fall is set; from then on
 * Update also pushes it down 2 units per second in its local space.
 */
using System;

[Serializable]
public class HitByBeam1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject metalBeam6;
	public UnityEngine.GameObject PlatformZeroG3;
	public bool Fall;
	public virtual void Start()
	{
		this.metalBeam6 = UnityEngine.GameObject.Find("metalBeam6");
		this.PlatformZeroG3 = UnityEngine.GameObject.Find("PlatformZeroG3");
	}
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.transform.name == "metalBeam6")
		{
			UnityEngine.MonoBehaviour.print("HIT");
			this.PlatformZeroG3.rigidbody.useGravity = true;
			this.Fall = true;
		}
	}
	public virtual void Update()
	{
		if (this.Fall)
		{
			// This movement is added on top of what gravity does to the rigidbody.
			this.PlatformZeroG3.transform.Translate(0f, -2 * UnityEngine.Time.deltaTime, 0f);
		}
	}
}
