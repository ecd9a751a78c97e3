// Stand-in for the Unity 4 engine (UnityEngine): not Unity, only the members the game's scripts call,
// behaving as the scripts rely on. Objects, components and scripts.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original as GameObject ?? ((Component)original).gameObject;
			GameObject clone = new GameObject (go.name + "(Clone)");
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (Component c in go.components)
				if (!(c is Transform))
					clone.Add (c.CloneTo (clone));
			return clone;
		}

		public static void Destroy (Object obj)
		{
			// Here the object leaves the scene at once and, given a component, its whole
			// GameObject goes; Unity waits until the end of the frame and removes only that
			// component.
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go != null && Engine.live.Remove (go))
				go.SendMessage ("OnDestroy", null);
		}

		public static void DestroyImmediate (Object obj, bool allowDestroyingAssets)
		{
			Destroy (obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		public Transform transform { get; }

		public GameObject (string name)
		{
			this.name = name;
			transform = Add (new Transform ());
			Engine.live.Add (this);
		}

		public GameObject gameObject { get { return this; } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D> (); } }

		public T AddComponent<T> () where T : Component, new()
		{
			return Add (new T ());
		}

		public Component AddComponent (Type componentType)
		{
			return Add ((Component)Activator.CreateInstance (componentType));
		}

		internal T Add<T> (T c) where T : Component
		{
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components)
				if (c is T t)
					return t;
			return null;
		}

		public Component GetComponent (string type)
		{
			foreach (Component c in components)
				for (Type t = c.GetType (); t != null; t = t.BaseType)
					if (t.Name == type)
						return c;
			return null;
		}

		public void SendMessage (string methodName, object value)
		{
			// A message no script handles is skipped silently here, where Unity's default
			// SendMessage logs an error for a missing receiver.
			foreach (Component c in components.ToArray ())
				if (c is MonoBehaviour m)
					m.Call (methodName, value);
		}

		public static GameObject Find (string name)
		{
			return Engine.live.Find (go => go.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody2D rigidbody2D { get { return gameObject.rigidbody2D; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}

		public Component GetComponent (string type)
		{
			return gameObject.GetComponent (type);
		}

		internal Component CloneTo (GameObject clone)
		{
			Component c = (Component)MemberwiseClone ();
			if (c is MonoBehaviour m)
				m.started = false;
			return c;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print (object message)
		{
			Console.WriteLine (message);
		}

		internal void Call (string methodName, params object[] args)
		{
			var m = GetType ().GetMethod (methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			if (m != null)
				m.Invoke (this, m.GetParameters ().Length == 0 ? null : args);
		}
	}
}
