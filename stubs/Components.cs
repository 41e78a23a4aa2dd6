// Stand-in for the Unity engine's built-in components (animation, audio, GUI, text, physics body,
// collider, camera), with only the members that the game's scripts call. Not Unity's code; nothing is
// drawn or heard: the state is kept, and an animation that plays is printed.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationState
	{
		public float speed = 1;
	}

	public class Animation : Behaviour, IEnumerable
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		// The clip playing now (stand-in only), null once stopped.
		public string playing;

		public bool Play(string animation)
		{
			_ = this[animation];
			playing = animation;
			Console.WriteLine(name + " plays " + animation);
			return true;
		}

		public void Stop() { playing = null; }

		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out AnimationState state)) states[name] = state = new AnimationState();
				return state;
			}
		}

		public IEnumerator GetEnumerator() { return new List<AnimationState>(states.Values).GetEnumerator(); }

		internal override Component Copy()
		{
			Animation copy = (Animation)base.Copy();
			copy.states = new Dictionary<string, AnimationState>();
			return copy;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1, volume = 1;
		public bool mute;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip) { }
	}

	public class GUIElement : Behaviour
	{
		public virtual bool HitTest(Vector3 screenPosition) { return false; }
	}

	public class GUIText : GUIElement
	{
		public string text = "";
	}

	public class GUITexture : GUIElement
	{
		public Rect pixelInset;
		public override bool HitTest(Vector3 screenPosition) { return pixelInset.Contains(screenPosition); }
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public enum RigidbodyConstraints { None = 0 }

	// No gravity and no collisions: the velocity moves the object each fixed step (mass 1).
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public RigidbodyConstraints constraints;
		public void AddForce(Vector3 force) { velocity += force * Engine.step; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class Camera : Behaviour
	{
		static Camera camera;
		public static Camera main { get { return camera ?? (camera = new Camera()); } }

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);
		}
	}
}
