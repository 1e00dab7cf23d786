// Stand-in for the Unity engine's objects and components (Unity is not on these machines and is
// not rebuilt): only the members that the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static implicit operator bool (Object o)
		{
			return o is not null;
		}

		// The first component of the type on an active object of the current scene.
		public static Object FindObjectOfType (Type type)
		{
			return Host.Objects.Where (o => o.activeSelf).SelectMany (o => o.components).FirstOrDefault (type.IsInstanceOfType);
		}

		// A copy of the object and its components, joining the current scene.
		public static GameObject Instantiate (GameObject original)
		{
			GameObject copy = new GameObject (original.name + "(Clone)");
			copy.components.Clear ();
			foreach (Component part in original.components) {
				Component partCopy = (Component)part.MemberwiseClone ();
				partCopy.gameObject = copy;
				copy.components.Add (partCopy);
			}
			copy.SetActive (original.activeSelf);
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();

		public bool activeSelf { get; private set; } = true;

		public Transform transform {
			get { return GetComponent<Transform> (); }
		}

		// A new object joins the current scene.
		public GameObject (string name = "GameObject")
		{
			this.name = name;
			AddComponent<Transform> ();
			Host.Objects.Add (this);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type componentType)
		{
			Component component = (Component)Activator.CreateInstance (componentType);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public GUITexture guiTexture {
			get { return GetComponent<GUITexture> (); }
		}

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 eulerAngles;

		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			eulerAngles = new Vector3 (eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine (IEnumerator routine)
		{
			Host.Run (routine);
		}
	}

	// Shows its texture over the screen rectangle pixelInset.
	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		public bool HitTest (Vector3 screenPosition)
		{
			return pixelInset.Contains (screenPosition);
		}
	}

	public class GUIText : Behaviour
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		// The stand-in for the speaker: one line naming the clip.
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position)
		{
			Console.WriteLine ("sound: " + clip.name);
		}
	}
}
