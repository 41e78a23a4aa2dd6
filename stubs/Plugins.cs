// Stand-ins for what the scripts use beside the engine and can't be had here: Boo's runtime (one
// method), UnityScript (an empty placeholder type, only so that its `using` compiles) and the
// analytics plug-in, which records each screen view by printing it. None is the maker's code.
using System;
using UnityEngine;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
	}
}

namespace UnityScript.Lang
{
	public static class Placeholder
	{
	}
}

public class GoogleAnalytics : MonoBehaviour
{
	public static GoogleAnalytics instance;

	void Awake() { instance = this; }

	public void LogScreen(string title) { Console.WriteLine("LogScreen " + title); }
}
