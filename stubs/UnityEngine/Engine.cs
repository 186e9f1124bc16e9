// Stand-in for the Unity engine's player loop, the host-facing part: scene builders registered by
// index, one fixed 1/30 s frame at a time, touches, and the console that plays the screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<GameObject> pendingWake = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<(Object target, double when)> destroys = new List<(Object, double)>();
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal static bool building, copying;
		internal static int pendingLevel = -1;
		internal static int frame;
		internal static double time;

		/// <summary>Where the console lines go; the host or a test may catch them.</summary>
		public static Action<string> Output = Console.WriteLine;

		public static int loadedLevel { get; private set; }

		public static void RegisterScene(int index, Action builder) => scenes[index] = builder;

		internal static void Print(string line) => Output(line);

		/// <summary>One line for what a player would see or hear change; quiet while a scene is built.</summary>
		internal static void Show(string line)
		{
			if (!building)
			{
				Print(line);
			}
		}

		/// <summary>Destroys every object and builds scene <paramref name="index"/>, then wakes what it made.</summary>
		public static void LoadScene(int index)
		{
			foreach (var go in objects)
			{
				// Objects of the old scene are dropped without OnDisable or OnDestroy here, while
				// Unity sends both to their scripts when a scene is unloaded.
				go.destroyed = true;
			}
			objects.Clear();
			coroutines.Clear();
			destroys.Clear();
			Input.touches.Clear();
			Physics.Reset();
			loadedLevel = index;
			building = true;
			try
			{
				scenes[index]();
			}
			finally
			{
				building = false;
			}
			var made = pendingWake.ToArray();
			pendingWake.Clear();
			foreach (var go in made)
			{
				if (go.activeInHierarchy)
				{
					SetActive(go, true);
				}
			}
		}

		/// <summary>Runs frames for this many seconds of frame time.</summary>
		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds * 30); i > 0; i--)
			{
				Step();
			}
		}

		/// <summary>One frame: Start, physics, Update, coroutines, animation, LateUpdate, OnGUI, destroys, scene load.</summary>
		public static void Step()
		{
			frame++;
			Time.deltaTime = Time.timeScale / 30f;
			time += Time.deltaTime;
			foreach (var script in Scripts())
			{
				if (!script.started && script.live)
				{
					script.started = true;
					Call(script, "Start");
				}
			}
			// Physics moves once per frame here, and no FixedUpdate message is ever sent, while
			// Unity steps physics on its own fixed timestep and calls FixedUpdate before each
			// step.
			Physics.Step();
			CallAll("Update");
			foreach (var c in coroutines.ToArray())
			{
				if (frame >= c.frame && time >= c.until - 1e-6 && coroutines.Contains(c))
				{
					Advance(c);
				}
			}
			foreach (var animation in Live<Animation>())
			{
				animation.Advance(Time.deltaTime);
			}
			CallAll("LateUpdate");
			// OnGUI runs once a frame here, while Unity may call it several times a frame, once
			// for each GUI event.
			CallAll("OnGUI");
			foreach (var d in destroys.ToArray())
			{
				if (d.when <= time + 1e-6)
				{
					destroys.Remove(d);
					DestroyNow(d.target);
				}
			}
			if (pendingLevel >= 0)
			{
				int level = pendingLevel;
				pendingLevel = -1;
				LoadScene(level);
			}
		}

		public static void PutTouch(int fingerId, Vector2 position)
		{
			LiftTouch(fingerId);
			Input.touches.Add(new Touch { fingerId = fingerId, position = position });
		}

		public static void LiftTouch(int fingerId) => Input.touches.RemoveAll(t => t.fingerId == fingerId);

		/// <summary>Every live object, in the order they were made.</summary>
		public static IEnumerable<GameObject> ActiveObjects() => objects.Where(go => go.activeInHierarchy).ToArray();

		internal static IEnumerable<T> Live<T>() where T : Behaviour
		{
			return ActiveObjects().SelectMany(go => go.components.OfType<T>()).Where(c => c.enabled && c).ToArray();
		}

		static IEnumerable<MonoBehaviour> Scripts() => Live<MonoBehaviour>();

		static void CallAll(string method)
		{
			foreach (var script in Scripts())
			{
				if (script.started && script.live)
				{
					Call(script, method);
				}
			}
		}

		/// <summary>Awake on first activation and OnEnable, or OnDisable, for the scripts on one object.</summary>
		internal static void SetActive(GameObject go, bool on)
		{
			foreach (var script in go.components.OfType<MonoBehaviour>().ToArray())
			{
				if (on && !go.activeInHierarchy)
				{
					return;
				}
				if (on)
				{
					Wake(script);
				}
				else
				{
					SetLive(script, false);
				}
			}
			if (!on)
			{
				coroutines.RemoveAll(c => c.owner.gameObject == go);
			}
		}

		internal static void Wake(MonoBehaviour script)
		{
			if (!script.awoken)
			{
				script.awoken = true;
				Call(script, "Awake");
			}
			if (script.enabled && script.gameObject.activeInHierarchy)
			{
				SetLive(script, true);
			}
		}

		internal static void SetLive(MonoBehaviour script, bool on)
		{
			if (script.live != on)
			{
				script.live = on;
				Call(script, on ? "OnEnable" : "OnDisable");
			}
		}

		static void DestroyNow(Object target)
		{
			if (!target)
			{
				return;
			}
			if (target is Component part)
			{
				if (part is MonoBehaviour script)
				{
					// Only OnDisable reaches a destroyed script here, while Unity also sends it
					// OnDestroy.
					SetLive(script, false);
				}
				part.destroyed = true;
				part.gameObject.components.Remove(part);
				return;
			}
			var root = (GameObject)target;
			var tree = root.transform.Subtree().ToArray();
			foreach (var go in tree)
			{
				if (go.activeInHierarchy)
				{
					SetActive(go, false);
				}
			}
			root.transform.parent = null;
			foreach (var go in tree)
			{
				go.destroyed = true;
				objects.Remove(go);
			}
		}

		/// <summary>Copies an object with its children and components; references inside the copied tree point at the copies.</summary>
		internal static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			copying = true;
			GameObject root;
			try
			{
				root = Copy(source, null, map);
				foreach (var pair in map.ToArray())
				{
					if (pair.Key is Component from && !(from is Transform))
					{
						CopyFields(from, (Component)pair.Value, map);
					}
				}
			}
			finally
			{
				copying = false;
			}
			root.name = source.name + "(Clone)";
			// The clone's root is always made active here, while in Unity a copy of an inactive
			// object stays inactive.
			root.self = true;
			root.transform.position = position;
			root.transform.rotation = rotation;
			if (!building)
			{
				foreach (var go in root.transform.Subtree())
				{
					if (go.activeInHierarchy)
					{
						SetActive(go, true);
					}
				}
			}
			return map[original];
		}

		static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(source.name) { tag = source.tag, layer = source.layer, self = source.self };
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.parent = parent;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localScale = source.transform.localScale;
			copy.transform.eulerAngles = source.transform.eulerAngles;
			foreach (var part in source.components)
			{
				if (!(part is Transform))
				{
					map[part] = copy.AddComponent(part.GetType());
				}
			}
			foreach (var child in source.transform.children)
			{
				Copy(child.gameObject, copy.transform, map);
			}
			return copy;
		}

		/// <summary>Scripts keep their public fields (what the engine saves); engine parts keep all of theirs.</summary>
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			bool engine = from.GetType().Assembly == typeof(Component).Assembly;
			for (var type = from.GetType(); type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component); type = type.BaseType)
			{
				foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// Private fields marked SerializeField are not copied here, while Unity copies
					// them too.
					if (engine || (field.IsPublic && !field.IsDefined(typeof(NonSerializedAttribute))))
					{
						field.SetValue(to, Remap(field.GetValue(from), map));
					}
				}
			}
			if (from is Behaviour b)
			{
				((Behaviour)to).isEnabled = b.isEnabled;
			}
			to.Copied();
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o && map.TryGetValue(o, out var copy))
			{
				return copy;
			}
			if (value is Array array)
			{
				var clone = (Array)array.Clone();
				for (int i = 0; i < clone.Length; i++)
				{
					clone.SetValue(Remap(clone.GetValue(i), map), i);
				}
				return clone;
			}
			// Lists and other values that are not engine objects or arrays are shared by reference
			// with the original here, while Unity gives the copy its own lists and serializable
			// objects.
			return value;
		}

		internal static void Send(GameObject go, string method, object value, SendMessageOptions options, bool upwards)
		{
			bool received = false;
			for (var target = go; target != null; target = upwards ? target.transform.parent?.gameObject : null)
			{
				if (!target.activeInHierarchy)
				{
					break;
				}
				foreach (var script in target.components.OfType<MonoBehaviour>().ToArray())
				{
					received |= Call(script, method, value);
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
			{
				Print("SendMessage " + method + " has no receiver!");
			}
		}

		/// <summary>Calls a script's method by name, public or not; an IEnumerator result runs as a coroutine.</summary>
		internal static bool Call(MonoBehaviour script, string method, object value = null)
		{
			var info = Find(script.GetType(), method);
			if (info == null)
			{
				return false;
			}
			var parameters = info.GetParameters();
			object[] args = null;
			if (parameters.Length == 1)
			{
				var type = parameters[0].ParameterType;
				args = new[] { value is IConvertible && type.IsPrimitive ? Convert.ChangeType(value, type) : value };
			}
			try
			{
				if (info.Invoke(script, args) is IEnumerator routine)
				{
					script.StartCoroutine(routine);
				}
			}
			catch (TargetInvocationException e)
			{
				Report(script, method, e.InnerException);
			}
			return true;
		}

		static MethodInfo Find(Type type, string method)
		{
			if (!methods.TryGetValue((type, method), out var info))
			{
				for (var t = type; info == null && t != null; t = t.BaseType)
				{
					info = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == method && m.GetParameters().Length <= 1);
				}
				methods[(type, method)] = info;
			}
			return info;
		}

		static void Report(MonoBehaviour script, string method, Exception e)
		{
			var at = e.StackTrace?.Split('\n').FirstOrDefault()?.Trim();
			Print(e.GetType().Name + ": " + e.Message + " (" + script.GetType().Name + "." + method + ") " + at);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Print("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var c = new Coroutine { owner = owner, routine = routine };
			Advance(c);
			return c;
		}

		static void Advance(Coroutine c)
		{
			bool more;
			try
			{
				more = c.routine.MoveNext();
			}
			catch (Exception e)
			{
				Report(c.owner, c.routine.GetType().Name, e);
				more = false;
			}
			coroutines.Remove(c);
			if (more && c.owner && c.owner.gameObject.activeInHierarchy)
			{
				c.frame = frame + 1;
				// Any yielded value other than WaitForSeconds resumes the next frame here, a
				// Coroutine included. Unity instead waits for a yielded Coroutine to finish, and
				// handles WaitForEndOfFrame and WaitForFixedUpdate at their own points.
				c.until = c.routine.Current is WaitForSeconds wait ? time + wait.seconds : 0;
				coroutines.Add(c);
			}
		}
	}
}
