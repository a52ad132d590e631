// Stand-in for the Unity engine: the frame loop that calls the scripts' messages and coroutines,
// and the calls through which a host (player/ or a test) builds a scene and feeds it contacts,
// pointer presses, button clicks and input. It is no part of Unity's own surface.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	public static class Engine
	{
		// The fixed frame time, which is Time.deltaTime.
		public const float FrameTime = 0.01f;
		internal const BindingFlags AnyInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> routines = new List<Coroutine>();
		internal static readonly List<Object> doomed = new List<Object>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		static readonly Dictionary<Type, int> orders = new Dictionary<Type, int>();
		internal static double time;
		internal static int frame;
		internal static string pendingScene;

		public static string Scene { get; private set; } = "";
		public static bool QuitRequested { get; internal set; }
		public static TextWriter Output = Console.Out;
		public static IReadOnlyList<GameObject> Objects => objects;

		public static void Write(string line) => Output.WriteLine(line);

		// A fresh start of the game: no objects, no time gone, PlayerPrefs read from that file.
		public static void Reset(string prefsFile)
		{
			LoadNow("");
			time = frame = 0;
			QuitRequested = false;
			Input.EndFrame();
			GUI.lastLabel = null;
			Random.generator = new System.Random(0);
			PlayerPrefs.Open(prefsFile);
		}

		// Plays frames for that many seconds of game time.
		public static void Run(double seconds)
		{
			for (int n = (int)Math.Round(seconds / FrameTime); n > 0 && !QuitRequested; n--) Frame();
		}

		public static void Frame()
		{
			frame++;
			time = frame * (double)FrameTime;
			foreach (MonoBehaviour m in Behaviours())
				if (!m.started && m.awoken && m.enabled && Live(m)) { m.started = true; Call(m, "Start"); }
			foreach (MonoBehaviour m in Behaviours())
				if (m.started && m.enabled && Live(m)) Call(m, "Update");
			foreach (Coroutine c in routines.ToArray())
				if (!c.done && frame >= c.resumeFrame && time + 1e-5 >= c.until) Step(c);
			foreach (MonoBehaviour m in Behaviours())
				if (m.started && m.enabled && Live(m)) Call(m, "OnGUI");
			Input.EndFrame();
			Flush();
			if (pendingScene != null) LoadNow(pendingScene);
		}

		static List<MonoBehaviour> Behaviours() => objects.SelectMany(o => o.components).OfType<MonoBehaviour>().OrderBy(m => Order(m.GetType())).ToList();

		static int Order(Type type)
		{
			if (!orders.TryGetValue(type, out int order))
				orders[type] = order = type.GetCustomAttribute<DefaultExecutionOrder>()?.order ?? 0;
			return order;
		}

		static bool Live(Component c) => !c.destroyed && c.gameObject.activeInHierarchy;

		// The scene goes at once, statics stay, and the named scene is current.
		public static void LoadNow(string scene)
		{
			pendingScene = null;
			foreach (GameObject o in objects.ToArray()) DestroyNow(o);
			routines.Clear();
			doomed.Clear();
			Scene = scene;
			if (scene != "") Write("scene " + scene);
		}

		// Destroys what is doomed: at the end of a frame, and after a host's contact or click.
		public static void Flush()
		{
			while (doomed.Count > 0)
			{
				Object o = doomed[0];
				doomed.RemoveAt(0);
				DestroyNow(o);
			}
		}

		static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			if (o is GameObject g)
			{
				foreach (GameObject child in objects.Where(c => c.transform.parent is Transform p && ReferenceEquals(p.gameObject, g)).ToArray()) DestroyNow(child);
				foreach (Component c in g.components.ToArray()) DestroyNow(c);
				g.destroyed = true;
				objects.Remove(g);
				return;
			}
			var comp = (Component)o;
			if (comp is MonoBehaviour m && m.awoken) Call(m, "OnDestroy");
			comp.destroyed = true;
			comp.owner.components.Remove(comp);
			End(r => ReferenceEquals(r.owner, comp));
		}

		internal static void Wake(MonoBehaviour m)
		{
			if (m.awoken) return;
			m.awoken = true;
			Call(m, "Awake");
		}

		internal static void WakeAll()
		{
			foreach (GameObject o in objects.ToArray())
				if (o.activeInHierarchy)
					foreach (MonoBehaviour m in o.components.OfType<MonoBehaviour>().ToArray()) Wake(m);
		}

		static MethodInfo Message(Type type, string name)
		{
			if (!messages.TryGetValue((type, name), out MethodInfo found))
			{
				for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
					found = t.GetMethods(AnyInstance | BindingFlags.DeclaredOnly).FirstOrDefault(mi => mi.Name == name);
				messages[(type, name)] = found;
			}
			return found;
		}

		// Calls a script's message; what it throws is written out and play goes on, as in Unity.
		internal static void Call(MonoBehaviour m, string name, params object[] args)
		{
			MethodInfo mi = Message(m.GetType(), name);
			if (mi == null) return;
			try
			{
				object result = mi.Invoke(m, mi.GetParameters().Length == 0 ? null : args);
				if (result is IEnumerator e) m.StartCoroutine(e);
			}
			catch (TargetInvocationException e) { Report(e.InnerException, m, name); }
		}

		static void Report(Exception e, MonoBehaviour m, string where) =>
			Write(e.GetType().Name + ": " + e.Message + " (at " + m.GetType().Name + "." + where + ")");

		internal static void Step(Coroutine c)
		{
			try
			{
				if (!c.body.MoveNext()) { End(r => r == c); return; }
			}
			catch (Exception e)
			{
				string body = c.body.GetType().Name;
				Report(e, c.owner, body.StartsWith("<") ? body.Substring(1, body.IndexOf('>') - 1) : body);
				End(r => r == c);
				return;
			}
			object y = c.body.Current;
			c.resumeFrame = frame + 1;
			c.until = y is WaitForSeconds w ? time + w.seconds : 0;
		}

		internal static void End(Predicate<Coroutine> which)
		{
			foreach (Coroutine c in routines)
				if (which(c)) c.done = true;
			routines.RemoveAll(c => c.done);
		}

		// ---- the host's side ----

		// An object as a scene holds it: its components are added before any of them wakes.
		public static GameObject Create(string name, string tag, Vector3 position, bool active, params (Type type, bool enabled)[] components)
		{
			var go = new GameObject(name, false) { tag = tag ?? "Untagged" };
			go.transform.position = position;
			foreach (var (type, enabled) in components)
			{
				Component c = go.AddComponent(type);
				if (c is Behaviour b) b.enabled = enabled;
			}
			go.SetActive(active);
			return go;
		}

		// The live object of that name, an active one first.
		public static GameObject Named(string name) =>
			GameObject.Find(name) ?? objects.FirstOrDefault(o => o.name == name);

		public static IReadOnlyList<Component> ComponentsOf(GameObject o) => o.components;

		// A component type by its class name: a script of src/ or an engine or stand-in component.
		public static Type ComponentType(string name) =>
			typeof(Engine).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t));

		// OTHER's collider enters TRIGGER's trigger: both objects' scripts hear of it, as in Unity.
		public static void Enter(GameObject trigger, GameObject other)
		{
			Collider a = ColliderOf(trigger), b = ColliderOf(other);
			if (a.enabled && b.enabled && trigger.activeInHierarchy && other.activeInHierarchy)
			{
				foreach (MonoBehaviour m in trigger.components.OfType<MonoBehaviour>().ToArray()) Call(m, "OnTriggerEnter", b);
				foreach (MonoBehaviour m in other.components.OfType<MonoBehaviour>().ToArray()) Call(m, "OnTriggerEnter", a);
			}
			Flush();
		}

		static Collider ColliderOf(GameObject o) => o.GetComponent<Collider>() ?? o.AddComponent<BoxCollider>();

		public static void Press(GameObject o, bool down)
		{
			foreach (MonoBehaviour m in o.components.OfType<MonoBehaviour>().Where(m => m.enabled && o.activeInHierarchy).ToArray())
				try
				{
					if (down && m is IPointerDownHandler d) d.OnPointerDown(new PointerEventData());
					if (!down && m is IPointerUpHandler u) u.OnPointerUp(new PointerEventData());
				}
				catch (Exception e) { Report(e, m, down ? "OnPointerDown" : "OnPointerUp"); }
			Flush();
		}

		// A UI button's persistent call: the public method runs whether the script is enabled or not.
		public static void Click(MonoBehaviour target, MethodInfo method)
		{
			try { method.Invoke(target, null); }
			catch (TargetInvocationException e) { Report(e.InnerException, target, method.Name); }
			Flush();
		}

		public static void KeyDown(string key) => Input.down.Add(Input.Name(key));
		public static void MouseDown(int button) => Input.mouse.Add(button);
		public static void SetTouches(params Touch[] touches) => Input.touches = touches;
		public static void SetAxis(string axis, float value) => Input.axes[axis] = value;
	}
}
