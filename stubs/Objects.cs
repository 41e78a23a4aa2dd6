// Stand-in for the Unity engine (UnityEngine), which can't be had here: its objects and components,
// with only the members that the game's scripts call, behaving as Unity 4 does. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		internal virtual bool gone { get { return destroyed; } }

		// As in Unity: a destroyed object counts as false.
		public static implicit operator bool(Object o) { return o is not null && !o.gone; }

		// Clones a GameObject with its components' field values.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject from = (GameObject)original;
			GameObject copy = new GameObject(from.name + "(Clone)") { tag = from.tag, activeSelf = from.activeSelf };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in from.components)
				if (!(c is Transform)) copy.Add(c.Copy());
			return copy;
		}

		// As in Unity, the object goes at the end of the frame.
		public static void Destroy(Object obj) { Engine.doomed.Add(obj); }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; internal set; }
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = new Transform();
			Add(transform);
			Engine.objects.Add(this);
		}

		// Awake runs when the object first becomes active.
		public void SetActive(bool value)
		{
			activeSelf = value;
			if (value) foreach (Component c in components.ToArray()) Engine.Awake(c as MonoBehaviour);
		}

		public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component AddComponent(Type type) { return Add((Component)Activator.CreateInstance(type)); }
		public T[] GetComponents<T>() where T : Component { return components.OfType<T>().ToArray(); }
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		internal Component Add(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour b) Engine.behaviours.Add(b);
			if (activeSelf) Engine.Awake(c as MonoBehaviour);
			return c;
		}

		// Calls the method on every behaviour of an active object that declares it, with or
		// without the argument; one that returns IEnumerator runs as a coroutine.
		public void SendMessage(string methodName, object value = null)
		{
			if (!activeSelf) return;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour b) Engine.Call(b, methodName, value);
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		internal override bool gone { get { return destroyed || gameObject.destroyed; } }

		internal virtual Component Copy() { return (Component)MemberwiseClone(); }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		internal override Component Copy()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Copy();
			copy.awoken = copy.started = false;
			return copy;
		}

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.Run(this, routine); }
		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return Engine.Run(this, routine); }
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double due;
		internal long frame;
	}

	// Resumes the coroutine once this many seconds of scaled time have passed.
	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	// No parents here, so the local position is the position.
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localPosition { get { return position; } set { position = value; } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }
	}
}
