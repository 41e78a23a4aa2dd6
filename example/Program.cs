// Starts the game in the menu and runs the commands read from standard input, one a line, until the
// input ends or the game quits. The saved preferences live in the file named by the first argument.
using System;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		Host.Start(args.Length > 0 ? args[0] : "prefs.txt");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) Host.Do(line);
	}
}
