// Stand-in for the Unity 4 engine (UnityEngine): not Unity, only the members the game's scripts call.
// Input, time, chance, levels, the immediate GUI, and the engine's own part that the host drives:
// the live objects, a touch or click held for one frame, and a frame (Start once, Update, OnGUI, bodies moving).
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		public static Touch[] touches { get; internal set; } = new Touch[0];
		public static Vector3 mousePosition { get; internal set; }
		internal static bool mouseDown;

		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && mouseDown;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; } = Engine.fixedDeltaTime;
	}

	public static class Random
	{
		static System.Random generator = new System.Random ();

		public static int seed { set { generator = new System.Random (value); } }

		public static float value { get { return (float)generator.NextDouble (); } }
	}

	public static class Application
	{
		// What the scripts asked for: the level to load (-1: none yet) and whether to quit.
		public static int levelAsked { get; internal set; } = -1;
		public static bool quitAsked { get; internal set; }

		public static void LoadLevel (int index)
		{
			levelAsked = index;
		}

		public static void Quit ()
		{
			quitAsked = true;
		}
	}

	public static class GUI
	{
		public static Color contentColor;

		public static bool Button (Rect position, string text)
		{
			// Compares the rect with Input.mousePosition as it is, where Unity's GUI counts y from
			// the top and Input from the bottom.
			return Input.mouseDown && position.Contains (Input.mousePosition);
		}
	}

	// The engine's part, for the host that stands where Unity would.
	public static class Engine
	{
		public const float fixedDeltaTime = 0.02f;
		internal static readonly List<GameObject> live = new List<GameObject> ();

		// A new, empty scene: the old scene's objects destroyed (OnDestroy), no input, nothing asked for.
		public static void NewScene ()
		{
			foreach (GameObject go in live.ToArray ())
				Object.Destroy (go);
			Input.touches = new Touch[0];
			Input.mouseDown = false;
			Application.levelAsked = -1;
			Application.quitAsked = false;
		}

		// An object that is not in the scene, for Instantiate to copy (Unity's prefab).
		public static GameObject Prefab (string name)
		{
			GameObject prefab = new GameObject (name);
			live.Remove (prefab);
			return prefab;
		}

		public static bool IsLive (GameObject go)
		{
			return live.Contains (go);
		}

		public static List<GameObject> Objects ()
		{
			return new List<GameObject> (live);
		}

		// A finger down at a screen point for the next frame.
		public static void Tap (float x, float y)
		{
			Tap (new Vector2 (x, y));
		}

		// Fingers down at screen points for the next frame; the mouse stands at the first.
		public static void Tap (params Vector2[] points)
		{
			Input.touches = System.Array.ConvertAll (points, p => new Touch { phase = TouchPhase.Began, position = p });
			Input.mousePosition = points[0];
		}

		// A mouse click at a screen point for the next frame.
		public static void Click (float x, float y)
		{
			Input.mouseDown = true;
			Input.mousePosition = new Vector3 (x, y);
		}

		// Two colliders meet: each side's scripts get OnTriggerEnter2D with the other's collider.
		public static void Meet (GameObject a, GameObject b)
		{
			a.SendMessage ("OnTriggerEnter2D", b.GetComponent<Collider2D> ());
			b.SendMessage ("OnTriggerEnter2D", a.GetComponent<Collider2D> ());
		}

		public static void Frame ()
		{
			// A fixed 0.02 s every frame; Unity gives the real time since the last frame.
			Time.deltaTime = fixedDeltaTime;
			List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
			foreach (GameObject go in live.ToArray ())
				foreach (Component c in go.components)
					if (c is MonoBehaviour m)
						scripts.Add (m);
			foreach (MonoBehaviour m in scripts)
				if (!m.started && IsLive (m.gameObject)) {
					m.started = true;
					m.Call ("Start");
				}
			foreach (MonoBehaviour m in scripts)
				if (IsLive (m.gameObject))
					m.Call ("Update");
			foreach (MonoBehaviour m in scripts)
				if (IsLive (m.gameObject))
					m.Call ("OnGUI");
			foreach (GameObject go in live.ToArray ()) {
				Rigidbody2D body = go.rigidbody2D;
				if (body != null)
					go.transform.position = (Vector2)go.transform.position + body.velocity * Time.deltaTime;
			}
			Input.touches = new Touch[0];
			Input.mouseDown = false;
		}
	}
}
