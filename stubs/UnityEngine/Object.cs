// Stand-in for the Unity engine's object model (Object, GameObject, Component and the script base
// classes): only what the game's scripts and the example host call. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool (Object o)
		{
			return !ReferenceEquals (o, null) && !o.destroyed;
		}

		/// <summary>
		/// Copies a prefab and its components into the loaded scene; fields that pointed at the
		/// prefab or its components point at the copy's. Awake runs on the copy at once.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject prefab = (GameObject)original;
			GameObject copy = new GameObject (prefab.name + "(Clone)");
			copy.tag = prefab.tag;
			copy.isStatic = prefab.isStatic;
			copy.transform.position = position;
			copy.transform.localScale = prefab.transform.localScale;
			foreach (Component component in prefab.components) {
				Component clone = (Component)component.MemberwiseClone ();
				clone.gameObject = copy;
				copy.components.Add (clone);
			}
			foreach (Component clone in copy.components)
				for (Type type = clone.GetType (); type != typeof (Object); type = type.BaseType)
					foreach (FieldInfo field in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						field.SetValue (clone, Remap (field.GetValue (clone), prefab, copy));
			Engine.Awake (copy);
			return copy;
		}

		static object Remap (object value, GameObject prefab, GameObject copy)
		{
			if (value == prefab)
				return copy;
			Component component = value as Component;
			if (component != null && component.gameObject == prefab)
				return copy.components [prefab.components.IndexOf (component)];
			Component[] array = value as Component[];
			if (array == null)
				return value;
			Array mapped = Array.CreateInstance (array.GetType ().GetElementType (), array.Length);
			for (int i = 0; i < array.Length; i++)
				mapped.SetValue (Remap (array [i], prefab, copy), i);
			return mapped;
		}

		public static void Destroy (Object obj)
		{
			obj.destroyed = true;
			Engine.scene.Remove (obj as GameObject);
		}

		/// <summary>
		/// The components of that type on active objects of the loaded scene, in an array of that
		/// type.
		/// </summary>
		public static Object[] FindObjectsOfType (Type type)
		{
			List<Component> found = new List<Component> ();
			foreach (GameObject go in Engine.scene)
				if (go.activeInHierarchy)
					found.AddRange (go.components.FindAll (type.IsInstanceOfType));
			Component[] result = (Component[])Array.CreateInstance (type, found.Count);
			found.CopyTo (result);
			return result;
		}

		public static T[] FindObjectsOfType<T> () where T : Object
		{
			return (T[])FindObjectsOfType (typeof (T));
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;
		public bool isStatic;
		public string tag = "Untagged";
		public readonly Transform transform = new Transform ();

		/// <summary>A new object goes into the loaded scene.</summary>
		public GameObject (string name)
		{
			this.name = name;
			transform.gameObject = this;
			Engine.scene.Add (this);
		}

		public bool activeInHierarchy {
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			active = value;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return (T)components.Find (c => c is T);
		}

		/// <summary>Calls the method, private or not, on every component that has it.</summary>
		public void SendMessage (string methodName, object value)
		{
			foreach (Component component in components.ToArray ())
				Engine.Call (component, methodName, value);
		}

		/// <summary>Only active objects of the loaded scene are found.</summary>
		public static GameObject Find (string name)
		{
			return Engine.scene.Find (go => go.name == name && go.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return Engine.scene.Find (go => go.tag == tag && go.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Transform parent;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	/// <summary>Awake, Start, Update, LateUpdate and OnGUI are found by name, private or not.</summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void StartCoroutine (IEnumerator routine)
		{
			Engine.StartCoroutine (this, routine);
		}
	}
}
