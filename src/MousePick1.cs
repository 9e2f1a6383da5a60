/*
 * Clicking this object lowers the score on MainScript's DifferenceMainScript1 by one, then
 * deactivates the object so it can't be clicked again.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class MousePick1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject MainScript;
	public virtual void Start()
	{
		this.MainScript = UnityEngine.GameObject.Find("MainScript");
	}
	public virtual void OnMouseDown()
	{
		// Read and write both go through late-bound calls by property name; with score 5, one
		// click leaves 4.
		object loweredScore = RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find("MainScript").GetComponent(typeof(DifferenceMainScript1)), "score"), 1);
		RuntimeServices.SetProperty(UnityEngine.GameObject.Find("MainScript").GetComponent(typeof(DifferenceMainScript1)), "score", loweredScore);
		this.gameObject.active = false;
	}
}
