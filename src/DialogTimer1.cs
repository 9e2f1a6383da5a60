/*
 * Plays a dialog sequence counted in frames: Start finds Dialog1 to Dialog3 and TheEnd and hides
 * them all, then Update lowers delay once per frame and shows or hides each one at fixed counts.
 */
using System;

[Serializable]
public class DialogTimer1 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Counts frames, not seconds, so the pace follows the frame rate.
	/// </summary>
	public int delay = 1200;
	public bool count;
	public UnityEngine.GameObject Dialog1;
	public UnityEngine.GameObject Dialog2;
	public UnityEngine.GameObject Dialog3;
	public UnityEngine.GameObject TheEnd;
	public virtual void Start()
	{
		this.Dialog1 = UnityEngine.GameObject.Find("Dialog1");
		this.Dialog2 = UnityEngine.GameObject.Find("Dialog2");
		this.Dialog3 = UnityEngine.GameObject.Find("Dialog3");
		this.TheEnd = UnityEngine.GameObject.Find("TheEnd");
		this.Dialog1.gameObject.active = false;
		this.Dialog2.gameObject.active = false;
		this.Dialog3.gameObject.active = false;
		this.TheEnd.gameObject.active = false;
	}
	public virtual void Update()
	{
		// Lowered before the checks, so the first frame sees 1199; Dialog1 appears after 100
		// frames (1100) and TheEnd after 850 (350).
		this.delay--;
		if (this.delay == 1100)
		{
			this.Dialog1.gameObject.active = true;
		}
		if (this.delay == 800)
		{
			this.Dialog1.gameObject.active = false;
		}
		if (this.delay == 780)
		{
			this.Dialog2.gameObject.active = true;
		}
		if (this.delay == 600)
		{
			this.Dialog2.gameObject.active = false;
		}
		if (this.delay == 580)
		{
			this.Dialog3.gameObject.active = true;
		}
		if (this.delay == 400)
		{
			this.Dialog3.gameObject.active = false;
		}
		if (this.delay == 350)
		{
			this.TheEnd.gameObject.active = true;
		}
		UnityEngine.MonoBehaviour.print(this.delay);
	}
}
