// Stand-in for the Unity engine's object model: objects, game objects, components, behaviours and
// transforms, as far as the game's scripts use them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		// An object counts as true while it is alive.
		public static implicit operator bool(Object o)
		{
			return o != null && !o.destroyed;
		}

		// Removes the object at the end of the frame, or t seconds of game time later.
		public static void Destroy(Object o, float t = 0)
		{
			Host.Doom(o, t);
		}

		// A copy of a game object, its components copied field by field; it starts like any new object.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var part in source.components.Where(c => !(c is Transform)))
			{
				var clone = copy.AddComponent(part.GetType());
				for (var type = part.GetType(); type != typeof(Component); type = type.BaseType)
					foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						field.SetValue(clone, field.GetValue(part));
			}
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public Transform transform { get; private set; }

		// A new object is part of the current scene.
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Host.objects.FirstOrDefault(o => o.name == name);
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			var part = (Component)Activator.CreateInstance(type);
			part.gameObject = this;
			components.Add(part);
			return part;
		}

		public void SendMessage(string method, object value)
		{
			foreach (var part in components.OfType<Behaviour>().ToArray())
				Host.Call(part, method, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public Animation animation { get { return gameObject.GetComponent<Animation>(); } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	// Objects have no parents here, so the world and the local rotation are one.
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion localRotation = Quaternion.identity;

		public Quaternion rotation
		{
			get { return localRotation; }
			set { localRotation = value; }
		}

		public Vector3 forward { get { return rotation * new Vector3(0, 0, 1); } }

		// Turns the forward axis to the target, keeping the world's up.
		public void LookAt(Vector3 target)
		{
			float x = target.x - position.x, y = target.y - position.y, z = target.z - position.z;
			if (x == 0 && y == 0 && z == 0)
				return;
			double yaw = Math.Atan2(x, z), pitch = -Math.Atan2(y, Math.Sqrt(x * x + z * z));
			rotation = Quaternion.Euler(new Vector3((float)(pitch * 180 / Math.PI), (float)(yaw * 180 / Math.PI), 0));
		}
	}
}
