using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the host as `dotnet run --project example` does, with a saved-data file of the test's own.
public static class Play
{
	// Starts in the menu with these saved key=value lines; returns what was printed.
	public static string Start(params string[] prefs)
	{
		string file = Path.GetTempFileName();
		File.WriteAllLines(file, prefs);
		return Printed(() => Host.Start(file));
	}

	// Starts in the menu, then plays: the game (level 1) has started when this returns.
	public static string Game(params string[] prefs)
	{
		Start(prefs);
		return Do("click play", "wait 3");
	}

	// Runs the commands; returns what they printed.
	public static string Do(params string[] commands)
	{
		return Printed(() => { foreach (string c in commands) Host.Do(c); });
	}

	public static string Printed(Action action)
	{
		TextWriter was = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try { action(); }
		finally { Console.SetOut(was); }
		Assert.DoesNotContain("Exception", printed.ToString());
		return printed.ToString();
	}

	public static GameObject Obj(string name) { return Host.Find(name); }
	public static string Text(string name) { return Obj(name).guiText.text; }
	public static string Mesh(string name) { return Obj(name).GetComponent<TextMesh>().text; }
	public static string Anim(string name) { return Obj(name).animation.playing; }
	public static int Pref(string key) { return PlayerPrefs.GetInt(key); }
	public static int Count(string printed, string line) { return printed.Split(line).Length - 1; }
	// The runner's body.
	public static Rigidbody Player { get { return Obj("ziom").rigidbody; } }
	public static Vector3 Position(string name) { return Obj(name).transform.position; }
	public static T Component<T>(string name) where T : Component { return Obj(name).GetComponent<T>(); }
}
