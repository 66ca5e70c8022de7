// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement, UnityEngine.UI), which can't be had here.
// It holds only the members that src/ calls, written from those calls, and the frame loop (Engine) that runs the
// scripts the way Unity does: Awake when added, Start before the first update, then FixedUpdate, Update and
// LateUpdate each frame, coroutines at the end of the frame, and scene loads at the end of the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Rotation is ignored and only the position is applied; Unity also applies the
			// rotation.
			GameObject clone = GameObject.Clone(original as GameObject ?? ((Component)original).gameObject, null);
			clone.transform.position = position;
			return clone;
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			Engine.Destroy(obj, t);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		private bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			Engine.roots.Add(this);
		}

		public Transform transform { get; }
		public GameObject gameObject => this;
		public bool activeSelf => active;
		public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			// Only the flag changes here; Unity also calls OnEnable or OnDisable on the object's
			// scripts.
			active = value;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
			{
				if (c is T found) return found;
			}
			return default;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			Attach(c);
			// Awake runs at once even on an inactive object; Unity puts off Awake until the object
			// becomes active.
			if (c is MonoBehaviour b) b.Awake();
			return c;
		}

		private void Attach(Component c)
		{
			c.gameObject = this;
			c.name = name;
			components.Add(c);
		}

		// A copy of original and its children, as Instantiate makes it: each component copied field by field,
		// with references to objects inside the copied tree pointed at their copies.
		internal static GameObject Clone(GameObject original, Transform parent)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject clone = CloneTree(original, parent, map);
			foreach (Object copy in map.Values)
			{
				if (copy is Component c && !(c is Transform)) Remap(c, map);
			}
			foreach (Object copy in map.Values)
			{
				if (copy is MonoBehaviour b) b.Awake();
			}
			return clone;
		}

		private static GameObject CloneTree(GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject clone = new GameObject(original.name);
			clone.active = original.active;
			clone.transform.parent = parent;
			clone.transform.localPosition = original.transform.localPosition;
			map[original] = clone;
			map[original.transform] = clone.transform;
			foreach (Component c in original.components)
			{
				if (c is Transform) continue;
				Component copy = c.Copy();
				clone.Attach(copy);
				map[c] = copy;
			}
			foreach (Transform child in original.transform.children.ToList())
			{
				CloneTree(child.gameObject, clone.transform, map);
			}
			return clone;
		}

		private static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.GetValue(c) is Object o && map.TryGetValue(o, out Object copy)) f.SetValue(c, copy);
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal virtual Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		private Transform parentTransform;
		public Vector3 localPosition;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				if (parentTransform != null) parentTransform.children.Remove(this);
				else Engine.roots.Remove(gameObject);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				else Engine.roots.Add(gameObject);
			}
		}

		public Vector3 position
		{
			get
			{
				Vector3 p = parentTransform == null ? new Vector3(0, 0, 0) : parentTransform.position;
				// Rotation and scale play no part here, unlike in Unity.
				return new Vector3(p.x + localPosition.x, p.y + localPosition.y, p.z + localPosition.z);
			}
			set
			{
				Vector3 p = parentTransform == null ? new Vector3(0, 0, 0) : parentTransform.position;
				localPosition = new Vector3(value.x - p.x, value.y - p.y, value.z - p.z);
			}
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal List<IEnumerator> coroutines = new List<IEnumerator>();
		internal Action update, fixedUpdate, lateUpdate;

		internal override Component Copy()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Copy();
			copy.started = false;
			copy.coroutines = new List<IEnumerator>();
			return copy;
		}

		internal void Awake()
		{
			update = Message("Update");
			fixedUpdate = Message("FixedUpdate");
			lateUpdate = Message("LateUpdate");
			Message("Awake")?.Invoke();
		}

		internal Action Message(string method)
		{
			MethodInfo m = Find(method, Type.EmptyTypes);
			return m == null ? null : (Action)Delegate.CreateDelegate(typeof(Action), this, m);
		}

		internal void SendMessage(string method, object argument)
		{
			// Calls the method on this script only, and does nothing when it is missing; Unity's
			// SendMessage reaches every script on the object and by default reports an error when
			// none of them has the method.
			Find(method, new[] { argument.GetType() })?.Invoke(this, new[] { argument });
		}

		private MethodInfo Find(string method, Type[] arguments)
		{
			for (Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, arguments, null);
				if (m != null) return m;
			}
			return null;
		}

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext()) coroutines.Add(routine);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			a = 1f;
		}
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 1f;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000f;

		/// <summary>
		/// Returns the first camera in scene order, whatever its tag; Unity returns the first
		/// enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main => Engine.Objects().Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			// Returns the position unchanged; Unity projects it through the camera.
			return position;
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}

	public class BoxCollider : Component
	{
		public Vector3 center;
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
	}

	public sealed class WaitForEndOfFrame
	{
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public static class Random
	{
		private static System.Random random = new System.Random();

		public static void InitState(int seed)
		{
			random = new System.Random(seed);
		}

		public static int Range(int min, int max)
		{
			if (min == max) return min;
			return min < max ? min + random.Next(max - min) : max + 1 + random.Next(min - max);
		}
	}

	public static class Mathf
	{
		public static int Clamp(int value, int min, int max)
		{
			if (value < min) return min;
			if (value > max) return max;
			return value;
		}

		public static float Clamp(float value, float min, float max)
		{
			if (value < min) return min;
			if (value > max) return max;
			return value;
		}

		public static int Abs(int value)
		{
			return Math.Abs(value);
		}

		public static float Abs(float value)
		{
			return Math.Abs(value);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		public static bool runInBackground;
		private static bool machineUp;
		private static long machineNext;

		// The machine's own network state, looked at once a second: an interface besides loopback that is up.
		// PLAY_NETWORK=on|off overrides it.
		public static NetworkReachability internetReachability
		{
			get
			{
				string setting = Environment.GetEnvironmentVariable("PLAY_NETWORK");
				if (setting == null && Environment.TickCount64 >= machineNext)
				{
					machineNext = Environment.TickCount64 + 1000;
					machineUp = NetworkInterface.GetAllNetworkInterfaces().Any(n =>
						n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
				}
				bool up = setting == "on" || (setting != "off" && machineUp);
				return up ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
			}
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public class AsyncOperation
	{
		/// <summary>
		/// Progress starts at 0.9; in Unity it climbs from 0 and holds at 0.9 until activation is
		/// allowed.
		/// </summary>
		public float progress = 0.9f;
		public bool allowSceneActivation = true;
		internal string scene;
	}

	// Values kept in a file, so that a game goes on after a restart; PLAYERPREFS_FILE names another file.
	public static class PlayerPrefs
	{
		private static Dictionary<string, object> values;
		private static bool dirty;

		private static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ??
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "sanguo-idle", "PlayerPrefs.txt");

		private static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, object>();
					if (File.Exists(FilePath))
					{
						foreach (string line in File.ReadAllLines(FilePath))
						{
							string[] part = line.Split('\t');
							if (part.Length != 3) continue;
							string text = Uri.UnescapeDataString(part[2]);
							values[Uri.UnescapeDataString(part[1])] = part[0] == "i" ? int.Parse(text, CultureInfo.InvariantCulture)
								: part[0] == "f" ? float.Parse(text, CultureInfo.InvariantCulture) : (object)text;
						}
					}
				}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Set(key, value);
		}

		public static void SetFloat(string key, float value)
		{
			Set(key, value);
		}

		public static void SetString(string key, string value)
		{
			Set(key, value);
		}

		private static void Set(string key, object value)
		{
			if (!Values.TryGetValue(key, out object old) || !old.Equals(value))
			{
				values[key] = value;
				dirty = true;
			}
		}

		public static void Save()
		{
			if (!dirty) return;
			dirty = false;
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, object> v in values)
			{
				string type = v.Value is int ? "i" : v.Value is float ? "f" : "s";
				string value = Convert.ToString(v.Value, CultureInfo.InvariantCulture);
				text.Append(type).Append('\t').Append(Uri.EscapeDataString(v.Key)).Append('\t').Append(Uri.EscapeDataString(value)).Append('\n');
			}
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
			File.WriteAllText(FilePath + ".tmp", text.ToString());
			File.Move(FilePath + ".tmp", FilePath, true);
		}
	}

	// The frame loop that Unity's player runs; the start program registers the scenes it builds and runs the frames.
	public static class Engine
	{
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		internal static List<GameObject> roots = new List<GameObject>();
		internal static string activeScene = string.Empty;
		private static string sceneToLoad;
		private static AsyncOperation asyncLoad;
		private static List<(Object obj, float time)> toDestroy = new List<(Object, float)>();
		private static float time;

		public static bool Loading => sceneToLoad != null || asyncLoad != null;

		public static void LoadScene(string name)
		{
			sceneToLoad = name;
		}

		internal static AsyncOperation LoadSceneAsync(string name)
		{
			asyncLoad = new AsyncOperation { scene = name };
			return asyncLoad;
		}

		// The objects of the running scene, parents before their children.
		public static IEnumerable<GameObject> Objects()
		{
			Stack<Transform> stack = new Stack<Transform>();
			for (int i = roots.Count - 1; i >= 0; i--) stack.Push(roots[i].transform);
			while (stack.Count > 0)
			{
				Transform t = stack.Pop();
				yield return t.gameObject;
				for (int i = t.children.Count - 1; i >= 0; i--) stack.Push(t.children[i]);
			}
		}

		// Keeps an object out of the running scene, as a prefab asset is.
		public static GameObject Prefab(GameObject go)
		{
			roots.Remove(go);
			return go;
		}

		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			List<MonoBehaviour> scripts = Objects().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in scripts)
			{
				if (!b.started && Running(b))
				{
					b.started = true;
					b.Message("Start")?.Invoke();
				}
			}
			// FixedUpdate runs exactly once per frame here; Unity runs it on its fixed timestep,
			// zero or more times per frame.
			foreach (MonoBehaviour b in scripts) if (b.fixedUpdate != null && Running(b)) b.fixedUpdate();
			foreach (MonoBehaviour b in scripts) if (b.update != null && Running(b)) b.update();
			foreach (MonoBehaviour b in scripts) if (b.lateUpdate != null && Running(b)) b.lateUpdate();
			foreach (MonoBehaviour b in scripts)
			{
				foreach (IEnumerator routine in b.coroutines.ToList())
				{
					// Every live routine resumes once per frame after LateUpdate, whatever it
					// yielded; Unity waits as long as the yielded value says.
					if (!b.destroyed && !routine.MoveNext()) b.coroutines.Remove(routine);
				}
			}
			foreach ((Object obj, float due) in toDestroy.ToList())
			{
				if (due <= time)
				{
					toDestroy.Remove((obj, due));
					Remove(obj);
				}
			}
			if (asyncLoad != null && asyncLoad.allowSceneActivation)
			{
				asyncLoad.progress = 1f;
				sceneToLoad = asyncLoad.scene;
				asyncLoad = null;
			}
			if (sceneToLoad != null)
			{
				string name = sceneToLoad;
				sceneToLoad = null;
				foreach (GameObject o in Objects().ToList()) o.destroyed = true;
				roots.Clear();
				toDestroy.Clear();
				activeScene = name;
				Scenes[name]();
			}
		}

		private static bool Running(MonoBehaviour b)
		{
			return b.enabled && !b.destroyed && b.gameObject.activeInHierarchy;
		}

		internal static void Destroy(Object obj, float t)
		{
			int i = toDestroy.FindIndex(d => d.obj == obj);
			if (i < 0) toDestroy.Add((obj, time + t));
			else if (time + t < toDestroy[i].time) toDestroy[i] = (obj, time + t);
		}

		private static void Remove(Object obj)
		{
			GameObject go = obj as GameObject ?? ((Component)obj).gameObject;
			if (obj is Component c && !(c is Transform))
			{
				c.destroyed = true;
				go.components.Remove(c);
				return;
			}
			foreach (Transform t in go.transform.children.ToList()) Remove(t.gameObject);
			go.destroyed = true;
			foreach (Component k in go.components) k.destroyed = true;
			if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			else roots.Remove(go);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Engine.LoadScene(sceneName);
		}

		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			return Engine.LoadSceneAsync(sceneName);
		}

		public static Scene GetActiveScene()
		{
			return new Scene { name = Engine.activeScene };
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = string.Empty;
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform
	{
	}
}
