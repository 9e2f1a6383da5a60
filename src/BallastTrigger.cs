/*
 * When the object named BallastBlock enters this trigger, sets Ballast on the GravityOffTrigger1
 * attached to ZeroGTrigger1, which stops that script from drifting Box1.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class BallastTrigger : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject BallastBlock;
	public virtual void Start()
	{
		this.BallastBlock = UnityEngine.GameObject.Find("BallastBlock");
	}
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.transform.name == "BallastBlock")
		{
			object gravityOffTrigger = UnityEngine.GameObject.Find("ZeroGTrigger1").GetComponent(typeof(GravityOffTrigger1));
			// Set by name through Boo runtime late binding, so a renamed field shows up only at
			// run time.
			RuntimeServices.SetProperty(gravityOffTrigger, "Ballast", true);
		}
	}
}
