// Stand-in for Unity's plain components and assets: state only, no physics simulation or rendering.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool useGravity = true;

		public bool isKinematic;

		public bool freezeRotation;

		public Vector3 velocity;

		/// <summary>A force on a body of mass 1 over one step changes its velocity by force times the step.</summary>
		public void AddForce(float x, float y, float z) => velocity = velocity + new Vector3(x, y, z) * Time.deltaTime;

		/// <summary>A sleeping body stands still.</summary>
		public void Sleep() => velocity = Vector3.zero;
	}

	public class Light : Behaviour
	{
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class AnimationState
	{
		public float time;

		public bool enabled;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name] => states.TryGetValue(name, out AnimationState state) ? state : states[name] = new AnimationState();

		/// <summary>Plays the clip from where it stands.</summary>
		public bool Play(string animation) => this[animation].enabled = true;

		/// <summary>Stops the clip and rewinds it.</summary>
		public void Stop(string name)
		{
			this[name].enabled = false;
			this[name].time = 0;
		}
	}

	public class Collider : Component
	{
		public Rigidbody attachedRigidbody => rigidbody;
	}

	public class ControllerColliderHit
	{
		public Collider collider;

		public Vector3 moveDirection;
	}

	public struct LayerMask
	{
		public int value;

		public static implicit operator LayerMask(int value) => new LayerMask { value = value };
	}

	public class Renderer : Component
	{
	}

	public class Material : Object
	{
	}

	public class Texture : Object
	{
	}
}
