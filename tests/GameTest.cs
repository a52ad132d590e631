using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share statics and PlayerPrefs, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the game afresh: no objects, empty PlayerPrefs, what the game writes captured.
public abstract class GameTest : IDisposable
{
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid());
	readonly StringWriter output = new StringWriter();
	readonly Player player = new Player();

	protected GameTest()
	{
		Engine.Output = output;
		Engine.Reset(prefs);
	}

	public void Dispose()
	{
		Engine.Reset(prefs);
		File.Delete(prefs);
	}

	// Player commands, one a line.
	protected void Play(string commands)
	{
		foreach (string line in commands.Split('\n')) player.Execute(line);
	}

	// Bare objects, by name, for the scripts to find.
	protected void Objects(string names)
	{
		foreach (string name in names.Split(' ', StringSplitOptions.RemoveEmptyEntries)) player.Execute("object " + name);
	}

	// An iTweenPath of that name through the nodes ("X,Y,Z X,Y,Z ...").
	protected void TweenPath(string name, string nodes) =>
		Play("object " + name + " iTweenPath\nset " + name + " iTweenPath.pathName " + name + "\nset " + name + " iTweenPath.nodes " + nodes);

	// The game starts again on the same device: statics stay, PlayerPrefs are read back.
	protected void Restart() => Engine.Reset(prefs);

	// The chute's trigger takes each prize in turn.
	protected void Catch(string chute, params string[] prizes)
	{
		foreach (string p in prizes) Play("enter " + chute + " " + p);
	}

	// Prizes tagged by what they pay.
	protected void Prizes(string tags)
	{
		foreach (string t in tags.Split(' ')) Play("object prize_" + t + " tag=" + t + " at=0,0,0");
	}

	// The score, tries and prize panels every crane stage has, and the claw at home.
	protected void Panels(int score)
	{
		Play("prefs score " + score + "\nobject scoretext Text ScoreManager\nobject lt Text lefttimes\nobject pt Text pointmgr\nobject move at=-3.6,3.6,-2.33");
		Play("object nb Text\nobject ac Text");
		Objects("eb ub ic items2");
	}

	// Enough catches of each tag for the stage's all-clear count; returns what they pay.
	protected int CatchAll(string chute, int count, params (string tag, int pays)[] kinds)
	{
		int paid = 0;
		for (int i = 0; i < count; i++)
		{
			var (tag, pays) = kinds[i % kinds.Length];
			Play("enter " + chute + " prize_" + tag);
			paid += pays;
		}
		return paid;
	}

	protected string Output => output.ToString();
	protected int Lines(string line) => Output.Split('\n').Count(l => l.TrimEnd('\r') == line);
	protected static GameObject Obj(string name) => Engine.Named(name);
	protected static Vector3 Pos(string name) => Obj(name).transform.position;
	protected static bool Shown(string name) => Obj(name).activeInHierarchy;
	protected static Vector3 Turn(string name) => Obj(name).transform.eulerAngles;
	protected static void Near(Vector3 expected, Vector3 actual) => Assert.True(Vector3.Distance(expected, actual) < 0.05f, "expected " + expected + ", got " + actual);
	protected static string Text(string name) => Obj(name).GetComponent<UnityEngine.UI.Text>().text;
}
