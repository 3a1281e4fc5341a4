// Stand-in for the Unity engine's scripting API (UnityEngine), not the engine: only the members
// that the project calls, with objects and components, messages sent by name, Invoke, a frame
// loop, resources and PlayerPrefs in memory. The host drives it through Stubs.Host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		// A destroyed object compares equal to null, as in Unity.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed;
			bool bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return ReferenceEquals(this, other); }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static void Destroy(Object obj)
		{
			GameObject gameObject = obj as GameObject;
			// Destruction takes effect at once here, mid-frame included, while Unity destroys at
			// the end of the frame; a component destroyed alone stays in its object's list and
			// gets no OnDisable or OnDestroy, both of which Unity sends.
			if (gameObject is null) obj.destroyed = true;
			else gameObject.DestroyNow();
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject gameObject = target as GameObject ?? (target as Component)?.gameObject;
			if (!(gameObject is null)) gameObject.keptOnLoad = true;
		}

		// Live, active objects only: neither a prefab nor an inactive or destroyed object.
		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject gameObject in Engine.liveObjects.ToArray())
			{
				if (!gameObject.IsRunning) continue;
				T found = gameObject.components.OfType<T>().FirstOrDefault();
				if (!(found is null)) return found;
			}
			return null;
		}

		public static Object Instantiate(Object original)
		{
			if (original is null) throw new ArgumentException("The Object you want to instantiate is null.");
			// Only a GameObject can be copied here: a component makes the cast throw an
			// InvalidCastException, where Unity would clone the component's object and return the
			// copied component.
			return ((GameObject)original).Copy();
		}

		internal Object ShallowCopy() { return (Object)MemberwiseClone(); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keptOnLoad;
		internal bool isAsset;

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			Engine.liveObjects.Add(this);
		}

		public bool activeSelf { get; private set; }

		internal bool IsRunning { get { return activeSelf && !isAsset && !destroyed; } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (IsRunning) Engine.Wake(component);
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			activeSelf = value;
			if (isAsset || destroyed) return;
			foreach (Component component in components.ToArray())
			{
				// An object destroyed or switched back during a message gets no further message.
				if (activeSelf != value || destroyed) return;
				if (value) Engine.Wake(component);
				else Engine.Sleep(component);
			}
		}

		internal void DestroyNow()
		{
			if (destroyed) return;
			Component[] held = components.ToArray();
			foreach (Component component in held) Engine.Sleep(component);
			foreach (Behaviour behaviour in held.OfType<Behaviour>())
			{
				if (behaviour.awoken) Engine.Send(behaviour, "OnDestroy");
			}
			MarkDestroyed();
		}

		internal void MarkDestroyed()
		{
			destroyed = true;
			foreach (Component component in components) component.destroyed = true;
			Engine.liveObjects.Remove(this);
		}

		// A live copy whose fields that pointed at this object or its components point at the copy's.
		internal GameObject Copy()
		{
			GameObject copy = new GameObject(name + "(Clone)");
			copy.activeSelf = false;
			Dictionary<object, object> copies = new Dictionary<object, object> { { this, copy } };
			foreach (Component component in components) copies[component] = component.ShallowCopy();
			foreach (Component component in components)
			{
				Component copied = (Component)copies[component];
				for (Type type = copied.GetType(); type != null; type = type.BaseType)
				{
					// Every field, private and unserialized ones too, is copied shallowly, so
					// arrays, lists and other objects stay shared with the original unless they
					// pointed into this object; Unity copies serialized fields only and gives the
					// copy its own arrays.
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object value = field.GetValue(copied);
						object replacement;
						if (value != null && copies.TryGetValue(value, out replacement)) field.SetValue(copied, replacement);
					}
				}
				copy.components.Add(copied);
			}
			copy.SetActive(activeSelf);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		internal bool awoken, enableSent, started;
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (!value) Engine.Sleep(this);
				else if (gameObject.IsRunning) Engine.Wake(this);
			}
		}

		internal bool IsActiveAndEnabled { get { return awoken && isEnabled && !destroyed && gameObject.IsRunning; } }
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time) { Engine.Schedule(this, methodName, time, 0f); }

		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.Schedule(this, methodName, time, repeatRate); }

		public void CancelInvoke(string methodName)
		{
			Engine.invocations.RemoveAll(i => ReferenceEquals(i.target, this) && i.methodName == methodName);
		}
	}

	// The engine's inner loop: messages, Invokes and frames.
	internal static class Engine
	{
		internal sealed class Invocation
		{
			internal MonoBehaviour target;
			internal string methodName;
			internal double due;
			internal float repeatRate;
		}

		internal static readonly List<GameObject> liveObjects = new List<GameObject>();
		internal static readonly List<Invocation> invocations = new List<Invocation>();
		internal static double gameTime;
		internal static bool inFrame;
		internal static string pendingScene;

		// Messages are found by name at any access; what they return is ignored.
		internal static void Send(Behaviour behaviour, string message)
		{
			for (Type type = behaviour.GetType(); type != typeof(MonoBehaviour) && type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method == null) continue;
				try
				{
					method.Invoke(behaviour, null);
				}
				catch (TargetInvocationException e)
				{
					Debug.LogError(e.InnerException);
				}
				return;
			}
		}

		internal static void Wake(Component component)
		{
			Behaviour behaviour = component as Behaviour;
			if (behaviour is null || behaviour.destroyed) return;
			if (!behaviour.awoken)
			{
				behaviour.awoken = true;
				Send(behaviour, "Awake");
			}
			if (behaviour.enabled && !behaviour.enableSent && behaviour.gameObject.IsRunning)
			{
				behaviour.enableSent = true;
				Send(behaviour, "OnEnable");
			}
		}

		internal static void Sleep(Component component)
		{
			Behaviour behaviour = component as Behaviour;
			if (behaviour is null || !behaviour.enableSent) return;
			behaviour.enableSent = false;
			Send(behaviour, "OnDisable");
		}

		internal static void Schedule(MonoBehaviour target, string methodName, float time, float repeatRate)
		{
			invocations.Add(new Invocation { target = target, methodName = methodName, due = gameTime + time, repeatRate = repeatRate });
		}

		static Behaviour[] Behaviours()
		{
			return liveObjects.ToArray().SelectMany(o => o.components.ToArray()).OfType<Behaviour>().ToArray();
		}

		internal static void RunFrame(float step)
		{
			inFrame = true;
			Time.realtimeSinceStartup += step;
			gameTime += step * Time.timeScale;
			foreach (Behaviour behaviour in Behaviours())
			{
				if (behaviour.started || !behaviour.IsActiveAndEnabled) continue;
				behaviour.started = true;
				Send(behaviour, "Start");
			}
			foreach (Behaviour behaviour in Behaviours())
			{
				if (behaviour.started && behaviour.IsActiveAndEnabled) Send(behaviour, "Update");
			}
			FireDueInvokes();
			inFrame = false;
			if (pendingScene != null)
			{
				string sceneName = pendingScene;
				pendingScene = null;
				SceneManagement.SceneManager.Load(sceneName);
			}
		}

		static void FireDueInvokes()
		{
			while (true)
			{
				Invocation next = invocations.Where(i => i.due <= gameTime + 1e-6).OrderBy(i => i.due).FirstOrDefault();
				if (next == null) return;
				if (next.repeatRate > 0f && !next.target.destroyed) next.due += next.repeatRate;
				else invocations.Remove(next);
				if (!next.target.destroyed) Send(next.target, next.methodName);
			}
		}
	}

	public static class Time
	{
		public static float timeScale { get; set; } = 1f;
		/// <summary>
		/// Advances only by the host's fixed frame step, never by the wall clock, whereas Unity's
		/// realtimeSinceStartup follows real time.
		/// </summary>
		public static float realtimeSinceStartup { get; internal set; }
	}

	public static class Debug
	{
		public static bool isDebugBuild { get; internal set; }
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	// In memory for the run, like a device's storage: a host restart keeps it.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value) { ints[key] = value; }
		/// <summary>
		/// Nothing is written: values last as long as the process, while Unity's Save writes them
		/// to the device's storage.
		/// </summary>
		public static void Save() { }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

		// An asset the host registered, else a file Resources/<path>.* beside the program, as text.
		public static Object Load(string path)
		{
			Object asset;
			if (assets.TryGetValue(path, out asset)) return asset;
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
			if (!Directory.Exists(folder)) return null;
			string file = Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault();
			// A file found on disk always comes back as a TextAsset of its text, whatever its
			// extension, where Unity gives the asset the type its import chose.
			return file == null ? null : new TextAsset(File.ReadAllText(file)) { name = path };
		}
	}

	public class TextAsset : Object
	{
		public TextAsset(string text) { this.text = text; }
		public string text { get; }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static bool operator ==(Color x, Color y) { return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a; }
		public static bool operator !=(Color x, Color y) { return !(x == y); }
		public override bool Equals(object other) { return other is Color && this == (Color)other; }
		public override int GetHashCode() { return r.GetHashCode() ^ g.GetHashCode() << 2 ^ b.GetHashCode() << 4 ^ a.GetHashCode() << 6; }
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		readonly Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		public int width { get; }
		public int height { get; }
		public Color GetPixel(int x, int y) { return pixels[y * width + x]; }
		public void SetPixel(int x, int y, Color color) { pixels[y * width + x] = color; }
	}

	public static class Mathf
	{
		public static bool Approximately(float a, float b)
		{
			// Near zero the tolerance is 1e-6 here, so Approximately(0f, 0.0000005f) is true;
			// Unity's tolerance there is eight times float epsilon, and the same call gives false.
			return Math.Abs(a - b) <= 1e-6f * Math.Max(1f, Math.Max(Math.Abs(a), Math.Abs(b)));
		}

		public static int Clamp(int value, int min, int max) { return value < min ? min : value > max ? max : value; }
	}

	public static class Application
	{
		public static int targetFrameRate { get; set; } = -1;
	}

	public static class Screen
	{
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class AudioListener
	{
		public static bool pause { get; set; }
	}

	public static class Caching
	{
		public static bool CleanCache() { return true; }
	}
}
