/*
 * Spawns a copy of Axis1 at this object's position and rotation on every frame.
 */
using System;

[Serializable]
public class Instantiate1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform Axis1;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		UnityEngine.Object.Instantiate(this.Axis1, this.transform.position, this.transform.rotation);
	}
}
