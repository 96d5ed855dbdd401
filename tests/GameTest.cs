// The program as the example starts it, with what the tests read off its screen and its log.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest
{
	protected readonly StringWriter log = new StringWriter();

	protected GameTest()
	{
		Console.SetOut(log);
		Program.Boot();
	}

	// Runs the typed commands and returns the last screen.
	protected static string Do(params string[] commands)
	{
		string screen = null;
		foreach (var command in commands)
			screen = Program.Command(command);
		return screen;
	}

	// Opens a level from the level select, unlocked as its previous level's completion saves it.
	protected static void Play(int level)
	{
		if (level > 1)
			PlayerPrefs.SetInt("l" + level, level - 1);
		Do("click playbgr", "click level" + level + "bgr");
	}

	protected static T Find<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	protected static bool Shows(string style)
	{
		return Host.drawn.Any(d => d.style == style);
	}

	protected static string Text(string style)
	{
		return Host.drawn.Last(d => d.style == style).text;
	}

	protected int Logged(string line)
	{
		return log.ToString().Split('\n').Count(l => l.TrimEnd() == line);
	}
}
