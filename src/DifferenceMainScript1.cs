using System;
using Boo.Lang.Runtime;

[Serializable]
public class DifferenceMainScript1 : UnityEngine.MonoBehaviour
{
	public int score = 5;
	public string scoreText;
	public virtual void Update()
	{
		// Rebuilt every frame; score 5 gives "Score5", with no separator between word and number.
		this.scoreText = ((string)RuntimeServices.Coerce(Boo.Lang.Runtime.RuntimeServices.op_Addition("Score", (object)this.score), typeof(string)));
	}
	public virtual void OnGUI()
	{
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(190), (float)(10), (float)(100), (float)(20)), this.scoreText);
	}
}
