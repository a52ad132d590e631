/*
 * Checks the command runner itself. One test replays the README's example session and demands the
 * exact output. The other feeds commands that fail and expects one error line each, with the run
 * carrying on afterwards.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class PlayerTests : GameTest
{
	static string[] ReadmeExample()
	{
		// Climbs from the working directory until a folder holds README.md. If none does,
		// GetDirectoryName returns null at the root and Path.Combine throws, which fails the test.
		string dir = Directory.GetCurrentDirectory();
		while (!File.Exists(Path.Combine(dir, "README.md"))) dir = Path.GetDirectoryName(dir);
		string readme = File.ReadAllText(Path.Combine(dir, "README.md"));
		// Takes the first two fenced blocks after the Example heading: the script, then its
		// expected output. An opening fence is matched only when a newline follows the backticks
		// directly.
		string example = readme.Substring(readme.IndexOf("## Example"));
		return Regex.Matches(example, "```\n(.*?)```", RegexOptions.Singleline).Select(m => m.Groups[1].Value).Take(2).ToArray();
	}

	[Fact]
	public void L3_the_readme_lobby_session_runs_as_written()
	{
		string[] example = ReadmeExample();
		Play(example[0]);
		Assert.Equal(example[1], Output);
		Assert.Equal("english", PlayerPrefs.GetString("systemlanguage"));
		Assert.True(Shown("exit") && Shown("pointshop"));
	}

	[Fact]
	public void A_command_it_cannot_carry_out_is_one_line_and_the_run_goes_on()
	{
		Play("object a nosuchscript\nshow nobody\nobject b\nset b Text.text x\nmouse 99999999999\nshow b");
		// TrimEnd drops the final newline so Split yields no empty last entry. Five lines means
		// the four failing commands printed one line each, object b printed nothing, and show b
		// still ran.
		string[] lines = Output.TrimEnd().Split('\n');
		Assert.Equal(5, lines.Length);
		Assert.StartsWith("error: no component type nosuchscript", lines[0]);
		Assert.StartsWith("error: no object named nobody", lines[1]);
		Assert.StartsWith("error: b has no Text", lines[2]);
		Assert.StartsWith("error: ", lines[3]);
		Assert.StartsWith("b | active", lines[4]);
	}
}
