// Stands in for the game engine: it renders nothing and prints each effect a player would see.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		/// <summary>
		/// Unity removes the object after the delay, but this stub only prints and keeps it in
		/// GameObject.all.
		/// </summary>
		public static void Destroy (Object target, float delay) => Console.WriteLine ($"Destroy {target.name} after {delay}");
		/// <summary>
		/// In Unity, destroyed objects are also false, but here only null is.
		/// </summary>
		public static implicit operator bool (Object target) => target != null;
	}

	public class GameObject : Object
	{
		public static List<GameObject> all = new ();
		public List<Component> components = new ();
		public Transform transform;
		public bool active = true;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			all.Add (this);
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this, name = name };
			components.Add (component);
			return component;
		}

		/// <summary>
		/// When no component has the method, Unity's default SendMessage reports an error, while
		/// this stub silently does nothing.
		/// </summary>
		public void SendMessage (string method) {
			foreach (Component component in components)
				component.GetType ().GetRuntimeMethods ().FirstOrDefault (found => found.Name == method)?.Invoke (component, null);
		}

		IEnumerable<GameObject> Children () => all.Where (child => child.transform.parent == transform);

		public void BroadcastMessage (string method) {
			if (!active)
				return;
			Console.WriteLine (method + " reaches " + name);
			SendMessage (method);
			foreach (GameObject child in Children ())
				child.BroadcastMessage (method);
		}

		public void SetActiveRecursively (bool state) {
			active = state;
			Console.WriteLine (name + " active " + state);
			foreach (GameObject child in Children ())
				child.SetActiveRecursively (state);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.components.OfType<Renderer> ().FirstOrDefault ();
		public Rigidbody rigidbody => gameObject.components.OfType<Rigidbody> ().FirstOrDefault ();

		public void BroadcastMessage (string method) => gameObject.BroadcastMessage (method);
	}

	public class Transform : Component { public Vector3 position; public Transform parent; }

	public class Behaviour : Component { public bool enabled = true; }

	public class MonoBehaviour : Behaviour {}
	public class Camera : Behaviour {}
	public class Collider : Component {}

	public class Rigidbody : Component
	{
		public void AddExplosionForce (float force, Vector3 position, float radius) => Console.WriteLine ($"{name} pushed by {force} from {position} within {radius}");
	}

	public class Renderer : Component { Material shared; public Material material => shared ??= new Material { name = name }; }

	public class Material : Object { public Color color { set => Console.WriteLine (name + " color " + value); } }

	public class Texture : Object { public int width, height; }

	public enum Color { grey, white }
	public enum QualityLevel { Fastest, Fantastic }
	public enum EventType { repaint }
	public enum KeyCode { Escape }
	public record struct Vector3 (float x, float y, float z);
	public record struct Rect (float x, float y, float width, float height);

	public static class Physics
	{
		/// <summary>
		/// Unity tests against collider bounds, but this stub counts only the distance to each
		/// collider's transform position.
		/// </summary>
		public static Collider[] OverlapSphere (Vector3 position, float radius) {
			return GameObject.all.SelectMany (item => item.components.OfType<Collider> ()).Where (collider => {
				var (x, y, z) = collider.transform.position;
				return new System.Numerics.Vector3 (x - position.x, y - position.y, z - position.z).Length () <= radius;
			}).ToArray ();
		}
	}

	public static class Screen
	{
		/// <summary>
		/// These sizes are fixed here, whereas Unity reports the real window size.
		/// </summary>
		public static int width = 800, height = 600;
		public static bool showCursor { set => Console.WriteLine ("showCursor " + value); }
		public static bool lockCursor { set => Console.WriteLine ("lockCursor " + value); }
	}

	public static class GUI
	{
		public static void DrawTexture (Rect position, Texture image) => Label (position, image.name);
		public static void Box (Rect position, string text) => Label (position, text);
		public static void Label (Rect position, string text) => Console.WriteLine (text + " at " + position);
	}

	public static class Graphics { public static void DrawTexture (Rect position, Texture image, Material material) => GUI.DrawTexture (position, image); }

	public class Event { public static Event current = new (); public EventType type; }

	public static class Application
	{
		public static bool quit;
		public static int levelToLoad = -1;
		public static void Quit () { Console.WriteLine ("Quit"); quit = true; }
		public static void LoadLevel (int index) { Console.WriteLine ("LoadLevel " + index); levelToLoad = index; }
	}

	public static class QualitySettings { public static QualityLevel currentLevel { set => Console.WriteLine ("quality " + value); } }

	public static class Input
	{
		public static Dictionary<string, float> axes = new ();
		public static bool GetButton (string name) => axes.ContainsKey (name);
		public static float GetAxis (string name) => axes.GetValueOrDefault (name);
		public static bool GetKeyDown (KeyCode key) => axes.ContainsKey (key.ToString ());
	}
}
