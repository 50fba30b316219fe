// Stand-in for the engine: game objects and the components that the game's scripts use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		private readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
		}

		public Transform transform { get { return GetComponent<Transform>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>Calls the method of that name, public or private, on each component, as the engine calls Awake, Start, Update and OnGUI.</summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				// A component without the method is skipped silently, unlike Unity, whose
				// SendMessage logs an error when nothing receives the message.
				if (method != null) {
					method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
				}
			}
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion localRotation = Quaternion.identity;

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion turn = Quaternion.AngleAxis(angle, axis);
			localPosition = point + turn * (localPosition - point);
			localRotation = turn * localRotation;
		}
	}

	/// <summary>The box is the object's position with its scale as size.</summary>
	public class BoxCollider : Component
	{
		public Bounds bounds { get { return new Bounds(transform.localPosition, transform.localScale); } }
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class MeshRenderer : Renderer
	{
	}

	public class Material
	{
		public string name;
	}

	public class TextAsset
	{
		public string text;
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			// Nothing is heard, and isPlaying stays true until Stop, unlike Unity, where it turns
			// false once the clip ends.
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}
}
