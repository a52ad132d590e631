// The start: a console host doing Unity's part. It reads commands, one a line, from standard input
// or from the file named on its command line, builds the scene they name, runs frames and hands
// the scripts contacts, presses, clicks and input. README.md lists the commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public class Player
{
	/// <summary>
	/// Instance fields and properties, public or not, so set can reach a script's private inspector
	/// fields; statics are looked up apart, in Show.
	/// </summary>
	const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

	/// <summary>
	/// The prefs file comes from the PLAYERPREFS variable, else a .clawcrane folder in the user's
	/// home; the exit code is 0 even when lines failed, since Execute writes those errors instead
	/// of throwing.
	/// </summary>
	public static int Main(string[] args)
	{
		Engine.Reset(Environment.GetEnvironmentVariable("PLAYERPREFS") ??
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".clawcrane", "playerprefs"));
		using (TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In)
			new Player().Play(input);
		return 0;
	}

	// Carries out every line until the input ends or the game quits.
	public void Play(TextReader input)
	{
		// The quit flag is checked before each read, so no line after the one that made the game
		// quit is carried out.
		for (string line; !Engine.QuitRequested && (line = input.ReadLine()) != null;) Execute(line);
	}

	public void Execute(string line)
	{
		// Splits on whitespace, keeping a double-quoted run whole with its quotes dropped: set
		// Title Text.text "Game Over" gives set, Title, Text.text and Game Over.
		List<string> w = Regex.Matches(line.Trim(), "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToList();
		if (w.Count == 0 || w[0].StartsWith("#")) return;
		try
		{
			switch (w[0])
			{
				case "scene": Engine.LoadNow(w[1]); break;
				case "object": MakeObject(w); break;
				case "set": Set(Find(w[1]), w[2], w.Skip(3).ToList()); break;
				// Parsed with the invariant culture, so the decimal mark is a dot; run 1.5 plays
				// 150 frames of 0.01 seconds.
				case "run": Engine.Run(double.Parse(w[1], CultureInfo.InvariantCulture)); break;
				case "enter": Engine.Enter(Find(w[1]), Find(w[2])); break;
				case "click": Click(Find(w[1]), w[2]); break;
				case "press": Engine.Press(Find(w[1]), true); break;
				case "release": Engine.Press(Find(w[1]), false); break;
				// One frame runs at once, so the key or button is down during that frame's Update.
				case "key": Engine.KeyDown(w[1]); Engine.Frame(); break;
				case "mouse": Engine.MouseDown(int.Parse(w[1])); Engine.Frame(); break;
				case "touch": Engine.SetTouches(w.Skip(1).Select(Finger).ToArray()); Engine.Frame(); break;
				// No frame runs here; the stick keeps this position until set again, and a third
				// number is dropped when the Vector3 becomes a Vector2.
				case "stick": UltimateJoystick.SetPosition(w[1], Vec(w[2])); break;
				case "show": Show(w[1]); break;
				case "prefs": Prefs(w); break;
				default: throw new ArgumentException("unknown command " + w[0]);
			}
		}
		catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException || e is InvalidCastException || e is OverflowException)
		{
			Engine.Write("error: " + e.Message + " (in: " + line.Trim() + ")");
		}
	}

	static GameObject Find(string name) => Engine.Named(name) ?? throw new ArgumentException("no object named " + name);

	static Type TypeNamed(string name) => Engine.ComponentType(name) ?? throw new ArgumentException("no component type " + name);

	// object NAME [tag=TAG] [at=X,Y,Z] [off] TYPE... ; -TYPE adds that script disabled.
	static void MakeObject(List<string> w)
	{
		string tag = null;
		Vector3 at = Vector3.zero;
		bool active = true;
		var parts = new List<(Type, bool)>();
		foreach (string word in w.Skip(2))
		{
			if (word.StartsWith("tag=")) tag = word.Substring(4);
			else if (word.StartsWith("at=")) at = Vec(word.Substring(3));
			else if (word == "off") active = false;
			else parts.Add((TypeNamed(word.TrimStart('-')), !word.StartsWith("-")));
		}
		Engine.Create(w[1], tag, at, active, parts.ToArray());
	}

	/// <summary>
	/// Only the first two dotted parts count; a word without a dot throws IndexOutOfRangeException,
	/// which Execute writes as an error.
	/// </summary>
	static (Component, MemberInfo) Member(GameObject o, string typeDotMember)
	{
		string[] p = typeDotMember.Split('.');
		Type type = TypeNamed(p[0]);
		Component c = o.GetComponent(type) ?? throw new ArgumentException(o.name + " has no " + p[0]);
		// A field wins over a property of the same name; private fields declared on a base class
		// are not found by this lookup.
		MemberInfo m = (MemberInfo)type.GetField(p[1], Members) ?? type.GetProperty(p[1], Members) ?? throw new ArgumentException(p[0] + " has no field " + p[1]);
		return (c, m);
	}

	// An inspector value: several values fill an array or a list.
	static void Set(GameObject o, string typeDotMember, List<string> values)
	{
		var (c, m) = Member(o, typeDotMember);
		Type type = m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
		object value;
		// An array or a List<T> gets one item per word: set Spawner Spawner.points 0,0 1,2,3 gives
		// (0,0,0) and (1,2,3).
		if (type.IsArray || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
		{
			Type item = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
			var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(item));
			foreach (string v in values) list.Add(Value(item, v));
			if (type.IsArray)
			{
				var array = Array.CreateInstance(item, list.Count);
				list.CopyTo(array, 0);
				value = array;
			}
			else value = list;
		}
		else value = Value(type, string.Join(" ", values));
		if (m is FieldInfo field) field.SetValue(c, value);
		else ((PropertyInfo)m).SetValue(c, value);
	}

	/// <summary>
	/// GameObject and Transform are found by name, an AudioClip is a new clip of that name, an enum
	/// is parsed by member name, and anything else goes through Convert.ChangeType, which throws
	/// InvalidCastException for types it cannot convert.
	/// </summary>
	static object Value(Type type, string v)
	{
		if (type == typeof(string)) return v;
		if (type == typeof(Vector3)) return Vec(v);
		if (type == typeof(GameObject)) return Find(v);
		if (type == typeof(Transform)) return Find(v).transform;
		if (type == typeof(AudioClip)) return new AudioClip(v);
		if (type.IsEnum) return Enum.Parse(type, v);
		return Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
	}

	static Vector3 Vec(string v)
	{
		// "1,2" gives (1,2,0); parts after the third are ignored, and a single number throws
		// IndexOutOfRangeException.
		float[] n = v.Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
		return new Vector3(n[0], n[1], n.Length > 2 ? n[2] : 0);
	}

	// X,Y:DX,DY, a finger moving by DX,DY at X,Y.
	static Touch Finger(string v)
	{
		// "100,200:5,0" is a finger at (100,200) that moved by (5,0); a word with no colon throws
		// IndexOutOfRangeException.
		string[] p = v.Split(':');
		return new Touch { position = Vec(p[0]), deltaPosition = Vec(p[1]), phase = TouchPhase.Moved };
	}

	static void Click(GameObject o, string typeDotMethod)
	{
		string[] p = typeDotMethod.Split('.');
		Type type = TypeNamed(p[0]);
		var target = o.GetComponent(type) as MonoBehaviour ?? throw new ArgumentException(o.name + " has no " + p[0]);
		// Only a public instance method with no parameters is taken, inherited public ones
		// included.
		MethodInfo method = type.GetMethod(p[1], BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null)
			?? throw new ArgumentException(p[0] + " has no public method " + p[1]);
		Engine.Click(target, method);
	}

	static void Show(string what)
	{
		if (what == "gui") { Engine.Write("gui " + GUI.lastLabel); return; }
		if (what == "scene") { Engine.Write("scene " + Engine.Scene); return; }
		int dot = what.IndexOf('.');
		// A dotted word reads a static member only when no object bears that whole name; show
		// Score.best writes Score.best = 3, and a null value prints as null.
		if (dot > 0 && Engine.Named(what) == null)
		{
			Type type = TypeNamed(what.Substring(0, dot));
			string name = what.Substring(dot + 1);
			const BindingFlags statics = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
			MemberInfo m = (MemberInfo)type.GetField(name, statics) ?? type.GetProperty(name, statics) ?? throw new ArgumentException(type.Name + " has no static field " + name);
			Engine.Write(what + " = " + ((m is FieldInfo f ? f.GetValue(null) : ((PropertyInfo)m).GetValue(null)) ?? "null"));
			return;
		}
		GameObject o = Find(what);
		Transform t = o.transform;
		// One line joined by " | ", such as Crane | active | position (1.00, 2.00, 0.00) |
		// rotation (0.00, 0.00, 0.00) | scale (1.00, 1.00, 1.00).
		var line = new List<string> { o.name, o.activeInHierarchy ? "active" : "inactive", "position " + t.position, "rotation " + t.eulerAngles, "scale " + t.localScale };
		foreach (Component c in Engine.ComponentsOf(o))
		{
			if (c is UnityEngine.UI.Text text) line.Add("text \"" + text.text + "\"");
			if (c is Animator animator && animator.state != null) line.Add("animator " + animator.state);
			if (c is Animation animation && animation.state != null) line.Add("animation " + animation.state);
			if (c is Light light) line.Add("light " + light.intensity.ToString(CultureInfo.InvariantCulture) + (light.enabled ? "" : " off"));
		}
		string[] scripts = Engine.ComponentsOf(o).OfType<MonoBehaviour>().Where(m => m.enabled && !(m is iTween)).Select(m => m.GetType().Name).ToArray();
		if (scripts.Length > 0) line.Add("scripts " + string.Join(",", scripts));
		Engine.Write(string.Join(" | ", line));
	}

	// prefs: shows them all; prefs KEY VALUE: the device's stored value.
	static void Prefs(List<string> w)
	{
		if (w.Count > 2)
		{
			// A value that parses as an int is stored as an int, else all remaining words as one
			// string: prefs title Big Claw stores "Big Claw". Either is saved at once.
			if (int.TryParse(w[2], out int n)) PlayerPrefs.SetInt(w[1], n);
			else PlayerPrefs.SetString(w[1], string.Join(" ", w.Skip(2)));
			PlayerPrefs.Save();
			return;
		}
		// A lone key after prefs also lists them all; ordinal key order keeps the listing's order
		// fixed.
		foreach (var p in PlayerPrefs.All.OrderBy(p => p.Key, StringComparer.Ordinal)) Engine.Write("prefs " + p.Key + " = " + p.Value);
	}
}
