// Stand-in for the Unity engine (namespace UnityEngine): not the engine, a plain scene of game objects and
// components that lets the scripts run, with a frame loop for the host (EngineLoop) and the little physics the
// scripts rely on (velocity, gravity, terrain ground). Nothing is drawn or heard.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		// Over active objects only, as in Unity.
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			List<T> found = new List<T>();
			foreach (GameObject g in GameObject.all.ToArray())
				if (g.activeInHierarchy) found.AddRange(g.components.OfType<T>());
			return found.ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			// Only the flag changes here; unlike Unity, no OnEnable or OnDisable is called.
			activeSelf = value;
		}

		public static GameObject Find(string name)
		{
			return all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		// A null public list, array or string field gets an empty one, as Unity's serialisation gives it.
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.GetValue(c) != null) continue;
				Type ft = f.FieldType;
				if (ft == typeof(string)) f.SetValue(c, "");
				else if (ft.IsArray) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
				else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(ft));
			}
			components.Add(c);
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		// The object itself first, then its children.
		public T GetComponentInChildren<T>()
		{
			T c = GetComponent<T>();
			if (c != null) return c;
			foreach (Transform child in transform.children)
			{
				c = child.gameObject.GetComponentInChildren<T>();
				if (c != null) return c;
			}
			return default(T);
		}

		public void SendMessage(string methodName)
		{
			Message(methodName, null);
		}

		public void SendMessage(string methodName, object value)
		{
			Message(methodName, new object[] { value });
		}

		// Calls the method, public or not, on every behaviour of the object that has it.
		void Message(string methodName, object[] args)
		{
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray())
			{
				MethodInfo m = EngineLoop.Method(b.GetType(), methodName);
				// A message that no behaviour handles passes silently here, whereas Unity by
				// default logs an error for a message without a receiver.
				if (m != null) m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : args, null);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Transform : Component
	{
		Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 position
		{
			get { return parentT == null ? localPosition : parentT.position + parentT.rotation * localPosition; }
			set { localPosition = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * (value - parentT.position); }
		}

		public Quaternion rotation
		{
			get { return parentT == null ? localRotation : parentT.rotation * localRotation; }
			set { localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value; }
		}

		// Keeps the world position and rotation, as Unity does.
		public Transform parent
		{
			get { return parentT; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (parentT != null) parentT.children.Remove(this);
				parentT = value;
				if (value != null) value.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public Vector3 TransformDirection(Vector3 direction)
		{
			return rotation * direction;
		}

		// In local space.
		public void Rotate(float x, float y, float z)
		{
			localRotation = (localRotation * Quaternion.Euler(x, y, z)).normalized;
		}
	}

	public static class Time
	{
		public static float deltaTime, unscaledDeltaTime, time;
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
	}

	// The host's frame loop: Start once on each new active behaviour, then, unless time is frozen, FixedUpdate
	// and a physics step, then Update and LateUpdate.
	public static class EngineLoop
	{
		public static float frameTime = 1f / 60f;
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		internal static MethodInfo Method(Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				methods[key] = m;
			}
			return m;
		}

		static List<MonoBehaviour> Live()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject g in GameObject.all.ToArray())
				if (g.activeInHierarchy) live.AddRange(g.components.OfType<MonoBehaviour>().Where(b => b.enabled));
			return live;
		}

		static void Call(string name, bool starting)
		{
			foreach (MonoBehaviour b in Live())
			{
				// An earlier call this frame may have disabled it; its Start then waits until it is live again.
				if (b.started == starting || !b.enabled || !b.gameObject.activeInHierarchy) continue;
				if (starting) b.started = true;
				MethodInfo m = Method(b.GetType(), name);
				if (m != null) m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}

		public static void Frame()
		{
			Call("Start", true);
			Time.unscaledDeltaTime = frameTime;
			Time.deltaTime = frameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			if (Time.timeScale != 0f)
			{
				// Here FixedUpdate runs exactly once per frame and the physics step uses the
				// frame's deltaTime; Unity runs it zero or more times per frame in fixedDeltaTime
				// steps.
				Call("FixedUpdate", false);
				Physics(Time.deltaTime);
			}
			Call("Update", false);
			Call("LateUpdate", false);
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; i++) Frame();
		}

		// Empties the scene.
		public static void Clear()
		{
			GameObject.all.Clear();
		}

		static void Physics(float dt)
		{
			Terrain[] grounds = Object.FindObjectsOfType<Terrain>().Where(t => t.GetComponent<Collider>() != null && !t.GetComponent<Collider>().isTrigger).ToArray();
			foreach (Rigidbody r in Object.FindObjectsOfType<Rigidbody>())
			{
				if (r.useGravity) r.velocity = r.velocity + new Vector3(0f, -9.81f * dt, 0f);
				Vector3 p = r.transform.position + r.velocity * dt;
				foreach (Terrain t in grounds)
				{
					float ground = t.transform.position.y + t.SampleHeight(p);
					if (p.y >= ground) continue;
					p.y = ground;
					if (r.velocity.y < 0f) r.velocity = new Vector3(r.velocity.x, 0f, r.velocity.z);
				}
				// Only the position moves; angularVelocity never rotates the body here, unlike
				// Unity, and bodies never collide with each other.
				r.transform.position = p;
			}
		}
	}

	public static class Input
	{
		// Set by the host: the device tilt and the keys held down.
		public static Vector3 acceleration;
		public static readonly HashSet<string> keys = new HashSet<string>();

		public static bool GetKey(string name)
		{
			return keys.Contains(name);
		}
	}

	public static class Screen
	{
		public static int width = 1280, height = 720;
	}

	public enum SystemLanguage { English, German, Turkish }

	public static class Application
	{
		/// <summary>
		/// Setting it changes nothing here; each frame lasts EngineLoop.frameTime.
		/// </summary>
		public static int targetFrameRate = -1;
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		// Set by the host: the folder that saves go to.
		public static string persistentDataPath = Environment.CurrentDirectory;
		// The last address opened.
		public static string openedURL;

		public static void OpenURL(string url)
		{
			openedURL = url;
			Console.WriteLine("OpenURL: " + url);
		}
	}

	public static class SystemInfo
	{
		public static string deviceModel = "stand-in device";
		public static string processorType = "stand-in processor";
	}

	public enum AnisotropicFiltering { Disable, Enable, ForceEnable }

	public enum BlendWeights { OneBone, TwoBones, FourBones }

	public static class QualitySettings
	{
		public static int pixelLightCount, particleRaycastBudget;
		public static AnisotropicFiltering anisotropicFiltering;
		public static BlendWeights blendWeights;
		public static float shadowDistance;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class ExecuteInEditMode : Attribute { }

	public class Texture : Object { }

	public class Material : Object { }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
	}

	public class Light : Behaviour { }

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class Collision
	{
		public Collider collider;
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public bool isPlaying;

		/// <summary>
		/// Nothing is heard here, and isPlaying stays true until Stop, whereas in Unity it ends
		/// when the clip finishes.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class ParticleSystem : Component
	{
		public float duration = 1f;
		float playedAt = float.NegativeInfinity;

		// Plays for duration seconds of game time.
		public bool isPlaying { get { return Time.time < playedAt + duration; } }

		public void Play()
		{
			playedAt = Time.time;
		}
	}

	public class AnimationState
	{
		public string name;
	}

	public class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> clips = new List<AnimationState>();
		string playing;

		// For the host: a clip of this name.
		public void AddClip(string name)
		{
			AnimationState s = new AnimationState();
			s.name = name;
			clips.Add(s);
		}

		/// <summary>
		/// This returns true even for a name with no clip, whereas Unity returns false then; a clip
		/// here never ends by itself.
		/// </summary>
		public bool Play(string name)
		{
			playing = name;
			return true;
		}

		public void CrossFade(string name, float fadeLength)
		{
			playing = name;
		}

		public bool IsPlaying(string name)
		{
			return playing == name;
		}

		public IEnumerator GetEnumerator()
		{
			return clips.GetEnumerator();
		}
	}

	public enum ForceMode { Force, Impulse }

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public bool useGravity = true, freezeRotation;
		public float mass = 1f;

		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
		{
			velocity = velocity + (mode == ForceMode.Impulse ? force / mass : force / mass * Time.fixedDeltaTime);
		}

		public void AddTorque(Vector3 torque)
		{
			// Torque is divided by mass here, whereas Unity divides it by the body's inertia
			// tensor.
			angularVelocity = angularVelocity + torque / mass * Time.fixedDeltaTime;
		}
	}

	public class Terrain : Behaviour
	{
		public float heightmapPixelError = 5f, basemapDistance = 1000f;
		// Set by the host: heights[x, z] over a square of size by size from the terrain's position.
		public float[,] heights = new float[1, 1];
		public float size = 1000f;

		// Measured from the terrain's own position, as in Unity.
		public float SampleHeight(Vector3 worldPosition)
		{
			int n = heights.GetLength(0) - 1;
			if (n < 1) return heights[0, 0];
			float gx = Math.Clamp((worldPosition.x - transform.position.x) / size * n, 0f, n);
			float gz = Math.Clamp((worldPosition.z - transform.position.z) / size * n, 0f, n);
			int ix = Math.Min((int)gx, n - 1), iz = Math.Min((int)gz, n - 1);
			float tx = gx - ix, tz = gz - iz;
			float a = heights[ix, iz] + (heights[ix + 1, iz] - heights[ix, iz]) * tx;
			float b = heights[ix, iz + 1] + (heights[ix + 1, iz + 1] - heights[ix, iz + 1]) * tx;
			return a + (b - a) * tz;
		}
	}
}
