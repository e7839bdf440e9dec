// Stand-in for the Unity engine, which is not on these machines: only the members the scripts call, each doing the plain thing; a host (example/ or tests/) plays the engine's part.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public static Dictionary<Object, float> destroying = new Dictionary<Object, float>();
		/// <summary>
		/// Unity copies the original. This stub ignores the original and the rotation, builds a new
		/// GameObject holding only a Transform at the position, and returns it cast as T.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { var clone = new GameObject().AddComponent<Transform>(); clone.position = position; return clone as T; }
		/// <summary>
		/// Unity destroys the object after t seconds. This stub only records it.
		/// </summary>
		public static void Destroy(Object obj, float t) { destroying[obj] = t; }
	}

	public class GameObject : Object
	{
		List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value) { activeSelf = value; }
		public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
		public T GetComponent<T>() where T : Component { return components.Find(c => c is T) as T; }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component
	{
		public List<IEnumerator> coroutines = new List<IEnumerator>();
		/// <summary>
		/// Unity runs the routine. This stub only stores it for a host to step.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { coroutines.Add(routine); }
	}

	public class Transform : Component { public Vector3 position; }
	public class Camera : Component { }

	public class ParticleEmitter : Component
	{
		Particle[] kept = new Particle[0];
		public Particle[] particles { get { return (Particle[])kept.Clone(); } set { kept = (Particle[])value.Clone(); } }
		public int particleCount { get { return kept.Length; } }
		public float maxEnergy;
	}

	public record struct Vector3(float x, float y, float z);
	public struct Particle { public Vector3 position; public float energy; }
	public record struct Quaternion(float x, float y, float z, float w) { public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } } }
	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
	public class AsyncOperation { public float progress; public bool isDone; }

	public static class Input
	{
		public static string keyDown;
		public static bool GetKeyDown(string name) { return name == keyDown; }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
	}
}

namespace UnityEngine.UI
{
	public class Image : Component { public float fillAmount; }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static string loading;
		public static AsyncOperation operation;
		public static AsyncOperation LoadSceneAsync(string sceneName) { loading = sceneName; return operation = new AsyncOperation(); }
	}
}
