/*
 * Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour,
 * MonoBehaviour and Transform, and Engine, the host's handle on the frame loop. It runs the
 * scripts as the engine would (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, Invoke,
 * coroutines, SendMessage by name) but draws nothing and has no physics.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName = "";
		public virtual string name { get => objectName; set => objectName = value; }

		static bool IsNull(Object o) => o is null || o.destroyed;
		public static implicit operator bool(Object o) => !IsNull(o);
		public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object u ? this == u : o is null && IsNull(this);
		public override int GetHashCode() => base.GetHashCode();
		/// <summary>
		/// Gives only the name here, unlike Unity, whose Object.ToString adds the type in
		/// parentheses after it.
		/// </summary>
		public override string ToString() => name;

		public static void Destroy(Object obj, float t = 0)
		{
			if (IsNull(obj)) return;
			// A zero delay destroys the object at once here, so it is gone for the rest of the
			// current frame, unlike Unity, which always defers destruction until after the current
			// Update loop.
			if (t > 0) Engine.delayedDestroys.Add((obj, Time.time + t));
			else Engine.DestroyNow(obj);
		}
		public static void DontDestroyOnLoad(Object target)
		{
			// Marks the root of whatever hierarchy the object is in, unlike Unity, which applies
			// DontDestroyOnLoad only to root GameObjects or components on them and warns
			// otherwise.
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.keepOnLoad = true;
		}
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Engine.Clone(original);
			Transform t = copy is GameObject g ? g.transform : ((Component)copy).transform;
			t.position = position;
			t.rotation = rotation;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfValue = true, keepOnLoad;
		/// <summary>
		/// Any string can be assigned as a tag here, unlike Unity, which throws when the tag is not
		/// defined in the project.
		/// </summary>
		public string tag = "Untagged";
		public Transform transform { get; }
		public GameObject gameObject => this;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObjectValue = this };
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public bool activeSelf => activeSelfValue;
		public bool activeInHierarchy => !destroyed && activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (value == activeSelfValue) return;
			bool was = activeInHierarchy;
			activeSelfValue = value;
			if (was != activeInHierarchy) Engine.ActiveChanged(this, !was);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObjectValue = this;
			Engine.InitSerialized(c);
			components.Add(c);
			if (c is MonoBehaviour mb && activeInHierarchy) Engine.Wake(mb);
			return c;
		}

		public T GetComponent<T>() => components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault();
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) => transform.SelfAndDescendants()
			.Where(t => includeInactive || t.gameObject.activeInHierarchy)
			.SelectMany(t => t.gameObject.components.Where(c => !c.destroyed).OfType<T>()).ToArray();
		public Component[] GetComponentsInChildren(Type type) => GetComponentsInChildren<Component>().Where(type.IsInstanceOfType).ToArray();

		public void SendMessage(string methodName, object value = null)
		{
			foreach (var mb in components.OfType<MonoBehaviour>().ToList())
				if (!mb.destroyed) Engine.Call(mb, methodName, value);
		}

		/// <summary>
		/// Matches the name exactly, unlike Unity, where a name containing '/' is read as a path
		/// through the hierarchy.
		/// </summary>
		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => !o.destroyed && o.activeInHierarchy && o.name == name);
		/// <summary>
		/// An undefined tag just finds nothing here, unlike Unity, which throws for it.
		/// </summary>
		public static GameObject FindWithTag(string tag) => Engine.objects.FirstOrDefault(o => !o.destroyed && o.activeInHierarchy && o.tag == tag);
	}

	public class Component : Object
	{
		internal GameObject gameObjectValue;
		public GameObject gameObject => gameObjectValue;
		public Transform transform => gameObjectValue.transform;
		public override string name { get => gameObjectValue.name; set => gameObjectValue.name = value; }
		public string tag { get => gameObjectValue.tag; set => gameObjectValue.tag = value; }
		public T GetComponent<T>() => gameObjectValue.GetComponent<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObjectValue.GetComponentsInChildren<T>(includeInactive);
		public void SendMessage(string methodName, object value = null) => gameObjectValue.SendMessage(methodName, value);
	}

	public class Behaviour : Component
	{
		bool enabledValue = true;
		public bool enabled
		{
			get => enabledValue;
			set
			{
				if (value == enabledValue) return;
				enabledValue = value;
				if (this is MonoBehaviour mb && mb.awoken && gameObject.activeInHierarchy)
				{
					if (value) Engine.Enable(mb); else Engine.Disable(mb);
				}
			}
		}
		public bool isActiveAndEnabled => enabledValue && gameObject.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, onEnabled;
		public bool useGUILayout = true;

		public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, -1);
		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.invokes.Add(new Engine.Invocation { target = this, method = methodName, due = Time.time + time, rate = repeatRate });
		public void CancelInvoke(string methodName) => Engine.invokes.RemoveAll(i => i.target == (object)this && i.method == methodName);

		/// <summary>
		/// Runs the first step even when the object is inactive, unlike Unity, which refuses to
		/// start a coroutine on an inactive GameObject and logs an error.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var co = new Coroutine { owner = this, frame = Time.frameCount };
			co.stack.Push(routine);
			Engine.coroutines.Add(co);
			co.Step();
			return co;
		}
		public static void print(object message) => Debug.Log(message);
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform parentValue;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent { get => parentValue; set => SetParent(value); }
		public void SetParent(Transform p, bool worldPositionStays = true)
		{
			Vector3 pos = position; Quaternion rot = rotation;
			parentValue?.children.Remove(this);
			parentValue = p;
			p?.children.Add(this);
			if (worldPositionStays) { position = pos; rotation = rot; }
		}
		public Transform root => parentValue == null ? this : parentValue.root;
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
		internal IEnumerable<Transform> SelfAndDescendants() => new[] { this }.Concat(children.ToList().SelectMany(c => c.SelfAndDescendants()));

		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 v = localRotation * Vector3.Scale(localScale, p) + localPosition;
			return parentValue == null ? v : parentValue.TransformPoint(v);
		}
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 v = (parentValue == null ? p : parentValue.InverseTransformPoint(p)) - localPosition;
			v = Quaternion.Inverse(localRotation) * v;
			return new Vector3(Div(v.x, localScale.x), Div(v.y, localScale.y), Div(v.z, localScale.z));
		}
		static float Div(float a, float b) => b == 0 ? 0 : a / b;

		public Vector3 position
		{
			get => parentValue == null ? localPosition : parentValue.TransformPoint(localPosition);
			set => localPosition = parentValue == null ? value : parentValue.InverseTransformPoint(value);
		}
		public Quaternion rotation
		{
			get => parentValue == null ? localRotation : parentValue.rotation * localRotation;
			set => localRotation = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value;
		}
		public Vector3 eulerAngles => rotation.eulerAngles;
		public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
		public Vector3 forward => rotation * Vector3.forward;
		public Vector3 TransformDirection(Vector3 d) => rotation * d;

		public void Translate(Vector3 t, Space relativeTo = Space.Self) => position += relativeTo == Space.Self ? TransformDirection(t) : t;
		public void Rotate(Vector3 euler, Space relativeTo = Space.Self)
		{
			if (relativeTo == Space.Self) localRotation = localRotation * Quaternion.Euler(euler);
			else rotation = Quaternion.Euler(euler) * rotation;
		}
		public void LookAt(Vector3 worldPosition) => rotation = Quaternion.LookRotation(worldPosition - position, Vector3.up);
		public void LookAt(Transform target) => LookAt(target.position);
	}

	public enum Space { World, Self }

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object waitFor;
		internal float waitLeft;
		internal int frame;
		internal bool done;

		internal void Step()
		{
			while (stack.Count > 0)
			{
				IEnumerator top = stack.Peek();
				if (!top.MoveNext()) { stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { stack.Push(nested); continue; }
				waitFor = y;
				if (y is WaitForSeconds w) waitLeft = w.seconds;
				return;
			}
			done = true;
		}

		/// <summary>
		/// Any other yielded value, such as WaitForEndOfFrame or a custom yield instruction,
		/// resumes on the next frame without checking its own condition, unlike Unity, where each
		/// waits for what it names.
		/// </summary>
		internal bool Ready() => waitFor switch
		{
			WaitForSeconds _ => (waitLeft -= Time.deltaTime) <= 0,
			AsyncOperation op => op.isDone,
			Coroutine c => c.done,
			_ => true,
		};
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }

	/// <summary>The host's handle on the stand-in engine: it runs frames and resets the world.</summary>
	public static class Engine
	{
		internal class Invocation { public MonoBehaviour target; public string method; public float due, rate; }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<(Object obj, float due)> delayedDestroys = new List<(Object, float)>();
		internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
		internal static string pendingLevel;
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Drops every object, timer and coroutine, and sets time, input and the level back.</summary>
		public static void Reset()
		{
			foreach (var go in objects.ToList()) go.destroyed = true;
			objects.Clear(); invokes.Clear(); coroutines.Clear(); delayedDestroys.Clear(); loads.Clear();
			pendingLevel = null;
			Time.Reset(); Input.Reset(); Screen.SetResolution(1280, 800, true);
			Application.loadedLevelName = "";
			AudioListener.volume = 1;
			SceneManager.sceneLoaded = null;
		}

		/// <summary>Runs one frame of deltaTime seconds (scaled by Time.timeScale).</summary>
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.frameCount++;
			var live = Behaviours();
			foreach (var mb in live)
				if (!mb.started && Runs(mb)) { mb.started = true; Call(mb, "Start"); }
			foreach (var mb in live) if (Runs(mb) && mb.started) Call(mb, "Update");
			foreach (var inv in invokes.ToList())
			{
				if (!invokes.Contains(inv)) continue;
				if (inv.target.destroyed) { invokes.Remove(inv); continue; }
				if (Time.time < inv.due - 1e-4f) continue;
				if (inv.rate > 0) inv.due += inv.rate; else invokes.Remove(inv);
				Call(inv.target, inv.method);
			}
			foreach (var op in loads.ToList()) op.Advance();
			foreach (var co in coroutines.ToList())
			{
				if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); continue; }
				if (co.frame == Time.frameCount || !coroutines.Contains(co) || !co.Ready()) continue;
				co.Step();
				if (co.done) coroutines.Remove(co);
			}
			foreach (var mb in Behaviours()) if (Runs(mb) && mb.started) Call(mb, "LateUpdate");
			foreach (var (obj, due) in delayedDestroys.ToList())
				if (Time.time >= due - 1e-4f) { delayedDestroys.Remove((obj, due)); Object.Destroy(obj); }
			Input.EndFrame();
			if (pendingLevel != null) SwitchLevel();
		}

		/// <summary>Runs frames of deltaTime until seconds have passed.</summary>
		public static void Run(float seconds, float deltaTime = 0.05f)
		{
			for (float t = 0; t < seconds - 1e-4f; t += deltaTime) Frame(deltaTime);
		}

		static void SwitchLevel()
		{
			string level = pendingLevel;
			pendingLevel = null;
			foreach (var go in objects.Where(o => o.transform.parent == null && !o.keepOnLoad).ToList()) DestroyNow(go);
			loads.Clear();
			Application.loadedLevelName = level;
			SceneManager.sceneLoaded?.Invoke(new Scene { name = level }, LoadSceneMode.Single);
		}

		static List<MonoBehaviour> Behaviours() => objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList()).ToList();
		static bool Runs(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.awoken && mb.gameObject.activeInHierarchy;

		internal static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
			if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Enable(mb);
		}
		internal static void Enable(MonoBehaviour mb)
		{
			if (mb.onEnabled) return;
			mb.onEnabled = true;
			Call(mb, "OnEnable");
		}
		internal static void Disable(MonoBehaviour mb)
		{
			if (!mb.onEnabled) return;
			mb.onEnabled = false;
			Call(mb, "OnDisable");
			// Disabling a script also stops its coroutines here, unlike Unity, where only
			// deactivating the GameObject or destroying the script stops them.
			coroutines.RemoveAll(c => c.owner == (object)mb);
		}

		internal static void ActiveChanged(GameObject go, bool active)
		{
			foreach (var t in go.transform.SelfAndDescendants().ToList())
			{
				if (active && !t.gameObject.activeInHierarchy) continue;
				foreach (var mb in t.gameObject.components.OfType<MonoBehaviour>().ToList())
					if (!mb.destroyed) { if (active) Wake(mb); else Disable(mb); }
			}
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj is GameObject go)
			{
				foreach (var t in go.transform.SelfAndDescendants().Reverse().ToList())
				{
					foreach (var c in t.gameObject.components.ToList()) DestroyNow(c);
					t.gameObject.destroyed = true;
					objects.Remove(t.gameObject);
				}
				go.transform.parentValue?.children.Remove(go.transform);
			}
			else if (obj is Component c)
			{
				// Destroying a script never calls OnDestroy here, unlike Unity, which calls it on
				// a script that has been awoken.
				if (c is MonoBehaviour mb) { Disable(mb); invokes.RemoveAll(i => i.target == (object)mb); }
				c.destroyed = true;
				if (!(c is Transform)) c.gameObject.components.Remove(c);
			}
			else obj.destroyed = true;
		}

		internal static void Call(MonoBehaviour mb, string name, object arg = null)
		{
			Type type = mb.GetType();
			if (!methods.TryGetValue((type, name), out MethodInfo m))
			{
				for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderByDescending(x => arg == null ? -x.GetParameters().Length : x.GetParameters().Length).FirstOrDefault();
				methods[(type, name)] = m;
			}
			// A missing method is skipped silently here, unlike Unity, which logs an error for an
			// Invoke or a SendMessage that finds no receiver.
			if (m == null) return;
			object result;
			try { result = m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg }); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
			if (result is IEnumerator routine) mb.StartCoroutine(routine);
		}

		static bool Serialized(FieldInfo f) => !f.IsStatic && !f.IsInitOnly && !f.IsLiteral && !f.IsNotSerialized
			&& (f.IsPublic || f.IsDefined(typeof(SerializeField)));
		static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (Serialized(f)) yield return f;
		}

		internal static void InitSerialized(Component c)
		{
			foreach (var f in SerializedFields(c.GetType()))
			{
				if (f.GetValue(c) != null) continue;
				if (f.FieldType == typeof(string)) f.SetValue(c, "");
				else if (f.FieldType.IsArray) f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
				else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(f.FieldType));
			}
		}

		/// <summary>
		/// Does the scene file's part: each unassigned serialized reference field of the component
		/// (an engine object, or an array of them) gets a blank placeholder named after the field;
		/// an empty array gets arrayLength entries. Script fields are left for the host to set.
		/// </summary>
		public static void Placeholders(Component component, int arrayLength)
		{
			foreach (var f in SerializedFields(component.GetType()))
			{
				Type type = f.FieldType;
				if (type.IsArray && Blank(type.GetElementType(), f.Name) != null)
				{
					Array a = (Array)f.GetValue(component);
					if (a == null || a.Length == 0) a = Array.CreateInstance(type.GetElementType(), arrayLength);
					for (int i = 0; i < a.Length; i++)
						if (!(a.GetValue(i) is Object o) || !o) a.SetValue(Blank(type.GetElementType(), f.Name + i), i);
					f.SetValue(component, a);
				}
				else if (!type.IsArray && (!(f.GetValue(component) is Object o) || !o))
				{
					object blank = Blank(type, f.Name);
					if (blank != null) f.SetValue(component, blank);
				}
			}
		}

		static object Blank(Type type, string name)
		{
			if (type == typeof(GameObject)) return new GameObject(name);
			if (type == typeof(Transform)) return new GameObject(name).transform;
			if (typeof(MonoBehaviour).IsAssignableFrom(type) || type.IsAbstract) return null;
			if (typeof(Component).IsAssignableFrom(type)) return new GameObject(name).AddComponent(type);
			if (typeof(Object).IsAssignableFrom(type)) { var o = (Object)Activator.CreateInstance(type); o.name = name; return o; }
			return null;
		}

		internal static Object Clone(Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(source, null, map);
			foreach (var pair in map.ToList())
				if (pair.Key is Component && !(pair.Key is Transform)) Remap((Component)pair.Value, map);
			if (copy.activeInHierarchy) ActiveChanged(copy, true);
			return map[original];
		}

		static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(source.name + (parent == null ? "(Clone)" : "")) { tag = source.tag, activeSelfValue = source.activeSelfValue };
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			if (parent != null) copy.transform.SetParent(parent, false);
			foreach (var c in source.components.Where(c => !(c is Transform) && !c.destroyed))
			{
				// MemberwiseClone copies every field, private unserialized ones included, and
				// leaves Lists shared with the original, since Remap copies only arrays; Unity's
				// Instantiate copies serialized data only and gives each copy its own lists.
				var clone = (Component)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null);
				clone.gameObjectValue = copy;
				if (clone is MonoBehaviour mb) { mb.awoken = mb.started = mb.onEnabled = false; }
				copy.components.Add(clone);
				map[c] = clone;
			}
			foreach (var child in source.transform.children.ToList()) CloneTree(child.gameObject, copy.transform, map);
			return copy;
		}

		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != null && t != typeof(Object); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.Name == nameof(Component.gameObjectValue) || f.FieldType.IsValueType) continue;
					object v = f.GetValue(c);
					if (v is Object o && map.TryGetValue(o, out Object m)) f.SetValue(c, m);
					else if (v is Array a)
					{
						var copy = (Array)a.Clone();
						for (int i = 0; i < copy.Length; i++)
							if (copy.GetValue(i) is Object e && map.TryGetValue(e, out Object me)) copy.SetValue(me, i);
						f.SetValue(c, copy);
					}
				}
		}
	}
}
