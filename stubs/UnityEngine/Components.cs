// Stand-in for the Unity 4 engine (UnityEngine): not Unity, only the members the game's scripts call.
// The built-in components: a body that moves by its velocity, a box collider, an animator, a camera.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;

		public void AddForce (Vector2 force)
		{
			velocity = velocity + force * Engine.fixedDeltaTime;
		}
	}

	public class Collider2D : Behaviour
	{
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2 (1f, 1f);

		public bool OverlapPoint (Vector2 point)
		{
			Vector3 p = transform.position;
			return System.Math.Abs (point.x - p.x) <= size.x / 2 && System.Math.Abs (point.y - p.y) <= size.y / 2;
		}
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool (string name)
		{
			return bools.TryGetValue (name, out bool value) && value;
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main { get; } = new Camera ();

		// Screen and world share one plane here: the plain mapping.
		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			return position;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}
}
