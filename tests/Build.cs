using System;
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's API is: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds objects the way a scene holds them; every test class starts from an empty engine.</summary>
public abstract class Build
{
	protected Build() => Host.Reset();

	protected static GameObject Obj(string name, params Type[] parts)
	{
		var made = new GameObject(name);
		foreach (Type part in parts) made.AddComponent(part);
		return made;
	}

	protected static GameObject Player()
	{
		GameObject player = Obj("Player");
		player.tag = "Player";
		return player;
	}

	/// <summary>A level controller whose music fields (AudioN, AudioLvlN) hold prefabs named MusicN carrying AudioDontDestroyN.</summary>
	protected static GameObject Controller(Type type)
	{
		GameObject controller = Obj("MainScript", type);
		foreach (var field in type.GetFields().Where(f => f.FieldType == typeof(Transform)))
		{
			string n = new string(field.Name.Where(char.IsDigit).ToArray());
			GameObject music = Host.Prefab("Music" + n);
			music.AddComponent(type.Assembly.GetType("AudioDontDestroy" + n));
			field.SetValue(controller.GetComponent(type), music.transform);
		}
		return controller;
	}
}
