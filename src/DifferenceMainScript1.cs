/*
 * Holds the score that MousePick1 lowers and draws it as a label, rebuilding the text from score
 * each frame.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class DifferenceMainScript1 : UnityEngine.MonoBehaviour
{
	public int score = 5;
	public string scoreText;
	public virtual void Update()
	{
		// Runtime string concatenation: with score 5 the text is Score5, with no space.
		this.scoreText = (string)RuntimeServices.Coerce(RuntimeServices.op_Addition("Score", this.score), typeof(string));
	}
	public virtual void OnGUI()
	{
		UnityEngine.GUI.Label(new UnityEngine.Rect(190f, 10f, 100f, 20f), this.scoreText);
	}
}
