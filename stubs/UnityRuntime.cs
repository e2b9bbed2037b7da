/*
 * Stand-in for the Unity engine's runtime services and built-in components: Time, Input, Screen,
 * Application, PlayerPrefs, Resources, Debug, levels (SceneManager, AsyncOperation), cameras,
 * GUITexture and GUIText, rigidbodies, collisions and raycasts, audio, animation and assets. They
 * keep what the scripts set and answer as Unity does; nothing is drawn, heard or simulated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime, time, timeScale = 1;
		public static int frameCount;
		internal static void Reset() { deltaTime = time = 0; timeScale = 1; frameCount = 0; }
	}

	public enum KeyCode { Space, Escape, UpArrow, DownArrow, LeftArrow, RightArrow }

	public static class Input
	{
		static readonly HashSet<int> buttons = new HashSet<int>(), buttonsDown = new HashSet<int>(), buttonsUp = new HashSet<int>();
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>();
		public static Vector3 mousePosition { get; set; }
		public static bool multiTouchEnabled = true;

		/// <summary>For the host: presses or releases a mouse button before the next frame.</summary>
		public static void SetMouseButton(int button, bool down)
		{
			if (down && buttons.Add(button)) buttonsDown.Add(button);
			if (!down && buttons.Remove(button)) buttonsUp.Add(button);
		}
		/// <summary>For the host: presses or releases a key before the next frame.</summary>
		public static void SetKey(KeyCode key, bool down)
		{
			if (down && keys.Add(key)) keysDown.Add(key);
			if (!down) keys.Remove(key);
		}
		public static bool GetMouseButtonDown(int button) => buttonsDown.Contains(button);
		public static bool GetMouseButtonUp(int button) => buttonsUp.Contains(button);
		public static bool GetKey(KeyCode key) => keys.Contains(key);
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
		public static bool anyKey => keys.Count > 0 || buttons.Count > 0;

		internal static void EndFrame() { buttonsDown.Clear(); buttonsUp.Clear(); keysDown.Clear(); }
		internal static void Reset() { EndFrame(); buttons.Clear(); keys.Clear(); mousePosition = Vector3.zero; }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 800;
		/// <summary>
		/// The fullscreen flag is ignored and the size changes at once; Unity applies a resolution
		/// switch when the frame ends.
		/// </summary>
		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
	}

	public enum RuntimePlatform { LinuxPlayer, Android }
	public enum SystemLanguage { English, German, French }

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>
		/// Always LinuxPlayer here, whatever runs the code; Unity reports the platform actually
		/// running.
		/// </summary>
		public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
		public static void LoadLevel(string name) => Engine.pendingLevel = name;
		public static AsyncOperation LoadLevelAsync(string name)
		{
			var op = new AsyncOperation { level = name };
			Engine.loads.Add(op);
			return op;
		}
		/// <summary>
		/// Only logs the URL; Unity opens it.
		/// </summary>
		public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
		/// <summary>
		/// Only logs; Unity closes the running player.
		/// </summary>
		public static void Quit() => Debug.Log("Application.Quit");
	}

	public class AsyncOperation
	{
		internal string level;
		public float progress { get; private set; }
		public bool isDone { get; private set; }
		public bool allowSceneActivation { get; set; } = true;

		internal void Advance()
		{
			if (isDone) return;
			progress = Math.Min(0.9f, progress + 0.1f);
			if (progress < 0.9f || !allowSceneActivation) return;
			progress = 1;
			isDone = true;
			Engine.loads.Remove(this);
			Engine.pendingLevel = level;
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept in memory only, so values last until DeleteAll or the process ends; Unity also
		/// stores them on disk between runs.
		/// </summary>
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static void SetString(string key, string value) => prefs[key] = value;
		public static int GetInt(string key, int defaultValue = 0) => prefs.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		public static string GetString(string key, string defaultValue = "") => prefs.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		public static bool HasKey(string key) => prefs.ContainsKey(key);
		public static void DeleteAll() => prefs.Clear();
	}

	public static class Resources
	{
		/// <summary>Reads name.* from the Resources folder beside the build; a text file gives a TextAsset.</summary>
		public static Object Load(string name)
		{
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources");
			string file = Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".*").FirstOrDefault() : null;
			// Any file that matches is returned as a TextAsset read as text, whatever its type;
			// Unity loads assets into their own types.
			return file == null ? null : new TextAsset { name = name, text = File.ReadAllText(file) };
		}
	}

	public class TextAsset : Object { public string text; }
	public class Texture : Object { public int width = 64, height = 64; }
	public class Sprite : Object { }
	public class AudioClip : Object { }
	public class Material : Object { public Color color = Color.white; }

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
		public static void LogError(object message) => Console.WriteLine("Error: " + message);
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60, nearClipPlane = 0.3f;
		public float[] layerCullDistances = new float[32];
		/// <summary>The part of the screen the camera draws to, in viewport units.</summary>
		public Rect rect = new Rect(0, 0, 1, 1);
		public Vector3 ViewportToScreenPoint(Vector3 p) => new Vector3((rect.x + p.x * rect.width) * Screen.width, (rect.y + p.y * rect.height) * Screen.height, p.z);
		public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();
		float aspect => (float)Screen.width / Screen.height;

		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float h = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2) * local.z;
			if (Math.Abs(h) < 1e-6f) return new Vector3(0.5f, 0.5f, local.z);
			return new Vector3(0.5f + local.x / (h * aspect) / 2, 0.5f + local.y / h / 2, local.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 p)
		{
			float h = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2) * p.z;
			var local = new Vector3((p.x - 0.5f) * 2 * h * aspect, (p.y - 0.5f) * 2 * h, p.z);
			return transform.position + transform.rotation * local;
		}
		/// <summary>The ray from the camera through a screen point.</summary>
		public Ray ScreenPointToRay(Vector3 p)
		{
			Vector3 through = ViewportToWorldPoint(new Vector3((p.x / Screen.width - rect.x) / rect.width, (p.y / Screen.height - rect.y) / rect.height, 1));
			// The ray starts at the camera's position; Unity starts it on the near clip plane.
			return new Ray { origin = transform.position, direction = (through - transform.position).normalized };
		}
	}

	public struct Ray { public Vector3 origin, direction; }
	public struct RaycastHit { public Transform transform; }
	public static class Physics
	{
		/// <summary>
		/// The nearest active object with a Collider that the ray meets within maxDistance, each
		/// collider taken as a sphere of half its largest scale.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
		{
			hit = default;
			float nearest = maxDistance;
			foreach (GameObject go in Engine.objects.Where(o => o.activeInHierarchy && o.GetComponent<Collider>() != null))
			{
				Vector3 scale = go.transform.localScale, toCenter = go.transform.position - ray.origin, d = ray.direction;
				float radius = Math.Max(Math.Abs(scale.x), Math.Max(Math.Abs(scale.y), Math.Abs(scale.z))) / 2;
				float along = toCenter.x * d.x + toCenter.y * d.y + toCenter.z * d.z;
				float off = (toCenter - d * along).magnitude;
				if (off > radius) continue;
				float distance = along - (float)Math.Sqrt(radius * radius - off * off);
				if (distance < 0 || distance > nearest) continue;
				nearest = distance;
				hit = new RaycastHit { transform = go.transform };
			}
			return hit.transform != null;
		}
		/// <summary>
		/// Does nothing; Unity makes the two colliders stop colliding.
		/// </summary>
		public static void IgnoreCollision(Collider a, Collider b) { }
	}

	public class Collider : Component { }
	public enum ForceMode { Force, Impulse }
	public class Rigidbody : Component
	{
		public float mass = 1;
		/// <summary>What AddForce was given, in order.</summary>
		public readonly List<Vector3> forces = new List<Vector3>();
		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) => forces.Add(force);
	}

	public class Collision
	{
		readonly GameObject other;
		public Collision(GameObject other) { this.other = other; }
		public GameObject gameObject => other;
		public Transform transform => other.transform;
		public Rigidbody rigidbody => other.GetComponent<Rigidbody>();
	}

	public class GUIElement : Behaviour { }
	public class GUITexture : GUIElement
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;
		public Rect GetScreenRect() => GetScreenRect(null);
		/// <summary>The rect on the screen, or within the camera's part of it.</summary>
		public Rect GetScreenRect(Camera camera)
		{
			Vector3 p = transform.position;
			Rect view = camera == null ? new Rect(0, 0, 1, 1) : camera.rect;
			return new Rect(p.x * view.width * Screen.width + pixelInset.x, p.y * view.height * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}
	public class GUIText : GUIElement
	{
		public string text = "";
		public int fontSize;
		public Color color = Color.white;
		public Material material = new Material();
	}
	public class TextMesh : Component { public string text = ""; }
	public class SpriteRenderer : Component { public Sprite sprite; }

	public class AudioListener : Behaviour { public static float volume = 1; }
	public class AudioSource : Behaviour
	{
		public bool loop;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true once set, even for a clip that does not loop; Unity sets it false
		/// when such a clip ends.
		/// </summary>
		public void Play() => isPlaying = true;
		public void PlayOneShot(AudioClip clip) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
	}

	public class Animation : Behaviour
	{
		/// <summary>The clip last asked for.</summary>
		public string playing = "";
		/// <summary>
		/// Always true; Unity returns false when the clip is not on the Animation.
		/// </summary>
		public bool Play(string animation) { playing = animation; return true; }
		public void CrossFade(string animation, float fadeLength = 0.3f) => playing = animation;
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		/// <summary>
		/// Any name gets a state, made on first use; Unity gives null for a clip the Animation
		/// lacks.
		/// </summary>
		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState();
	}
	public class AnimationState { public float speed = 1; }
	public class Animator : Behaviour
	{
		readonly Dictionary<string, int> integers = new Dictionary<string, int>();
		public void SetInteger(string name, int value) => integers[name] = value;
		public int GetInteger(string name) => integers.TryGetValue(name, out int v) ? v : 0;
	}

	/// <summary>Android's Java bridge: there is no Android here, so it only logs what was asked.</summary>
	public class AndroidJavaObject : IDisposable
	{
		public AndroidJavaObject(string className, params object[] args) { Debug.Log("AndroidJavaObject " + className); }
		public void Call(string methodName, params object[] args) => Debug.Log("Android call " + methodName);
		public T GetStatic<T>(string fieldName) { Debug.Log("Android static " + fieldName); return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(fieldName) : default; }
		public void Dispose() { }
	}
	public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
}

namespace UnityEngine.SceneManagement
{
	public struct Scene { public string name { get; internal set; } }
	public enum LoadSceneMode { Single }
	public static class SceneManager
	{
		/// <summary>Raised after a level switch so that the host can put the level's objects in place.</summary>
		public static Action<Scene, LoadSceneMode> sceneLoaded;
		public static Scene GetActiveScene() => new Scene { name = Application.loadedLevelName };
	}
}

namespace UnityEngine.Advertisements
{
	/// <summary>Only for PlayArea's using: nothing in the ad namespace is called.</summary>
	internal static class Advertisement { }
}

namespace UnityEngine.UI
{
	public class Text : Behaviour { public string text = ""; }
	public class Image : Behaviour { public Sprite sprite; public float fillAmount = 1; }
	public class Dropdown : Behaviour
	{
		public int value;
		public Text captionText;
	}
}
