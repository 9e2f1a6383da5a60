/*
 * Destroys the object held in Sphere every frame; Main fills Sphere by looking up the name.
 */
using System;

[Serializable]
public class Destroy1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Sphere;
	public virtual void Main()
	{
		this.Sphere = UnityEngine.GameObject.Find("Sphere");
	}
	public virtual void Update()
	{
		UnityEngine.Object.Destroy(this.Sphere);
	}
}
