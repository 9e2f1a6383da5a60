/*
 * Links the game to the hosting web page's Kongregate support script and shows a debug panel for
 * sending stats. Awake keeps the object across scene loads and asks the page, if that script
 * exists, to initialise and call back OnKongregateAPILoaded. The callback marks the session as
 * connected and stores the user id, name and auth token. OnGUI shows that state and lets a stat
 * name and value be edited and sent to the page.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class KongregateAPI : MonoBehaviour
{

	/// <summary>
	/// Static, so other scripts can read it without a reference; it stays "Guest" until the page
	/// calls back.
	/// </summary>
	public static string username = "Guest";

	public bool debugmode;

	public bool isKongregate;

	public int userId;

	public string gameAuthToken;

	public string stat;

	public int statValue;

	public KongregateAPI()
	{
		debugmode = true;
		gameAuthToken = string.Empty;
		stat = "stat";
	}

	public virtual void OnKongregateAPILoaded(object userInfoString)
	{
		isKongregate = true;
		Debug.Log("ON KONG");
		// Expects "id|name|token"; a string with fewer than three parts makes the indexing below
		// throw.
		string[] userInfo = userInfoString.ToString().Split('|');
		userId = UnityBuiltins.parseInt(userInfo[0]);
		username = userInfo[1];
		gameAuthToken = userInfo[2];
	}

	public virtual void OnGUI()
	{
		if (debugmode)
		{
			if (isKongregate)
			{
				GUILayout.Label("Connected!");
				GUILayout.Label("UserID: " + userId);
				GUILayout.Label("UserName: " + username);
				GUILayout.Label("gameAuthToken: " + gameAuthToken);
			}
			else
			{
				GUILayout.Label("Not Connected");
			}
			GUILayout.BeginHorizontal();
			stat = GUILayout.TextField(stat, GUILayout.Width(100f));
			if (GUILayout.Button("-"))
			{
				// Clamped so the stat never goes below zero.
				statValue = Mathf.Max(0, statValue - 1);
			}
			GUILayout.Label(statValue.ToString());
			if (GUILayout.Button("+"))
			{
				statValue = statValue + 1;
			}
			if (GUILayout.Button("sumbit stat!"))
			{
				Application.ExternalCall("kongregate.stats.submit", stat, statValue);
			}
			GUILayout.EndHorizontal();
		}
	}

	public virtual void Awake()
	{
		DontDestroyOnLoad(this);
		// The guard makes the call do nothing outside a page that defines kongregateUnitySupport.
		Application.ExternalEval("if(typeof(kongregateUnitySupport) != 'undefined'){" + " kongregateUnitySupport.initAPI('KongregateAPI', 'OnKongregateAPILoaded');" + "}");
	}

	public virtual void Main()
	{
	}
}
