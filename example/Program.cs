// The console host: it plays the engine's part. It builds the scene given on the command line
// (0 unless given), then reads commands from standard input, one a line, until `quit` or the end.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// A pad's position in this array is the finger index Touch uses, from left at 0 to grenade at
	/// 4.
	/// </summary>
	static readonly string[] pads = { "left", "right", "jump", "gun", "grenade" };

	public static void Main(string[] args)
	{
		Register();
		// The scene number comes from the first argument; text that is not an integer makes
		// int.Parse throw.
		Engine.LoadScene(args.Length > 0 ? int.Parse(args[0]) : 0);
		string line;
		// The loop stops at the end of input or when Execute returns false for quit.
		while ((line = Console.ReadLine()) != null && Execute(line))
		{
		}
	}

	public static void Register()
	{
		Engine.RegisterScene(0, SplashScene.Build);
		Engine.RegisterScene(1, MenuScene.Build);
		Engine.RegisterScene(2, GameScene.Build);
		Engine.RegisterScene(3, LoaderScene.Build);
	}

	/// <summary>Carries out one command; false for quit.</summary>
	public static bool Execute(string line)
	{
		int comment = line.IndexOf('#');
		// Anything after '#' is dropped. A blank or comment-only line yields no words, so
		// FirstOrDefault gives null and nothing happens.
		var words = (comment < 0 ? line : line.Substring(0, comment)).Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (words.FirstOrDefault())
		{
		case null:
			break;
		case "quit":
			return false;
		case "wait":
			// A missing argument makes words[1] throw, and the same holds for tap, slide, hold and
			// release.
			Engine.Run(Number(words[1]));
			break;
		case "tap":
			Press(words[1], null);
			break;
		case "slide":
			Press(words[1], Number(words[2]));
			break;
		case "hold":
		case "release":
			Touch(words[1], words[0] == "hold");
			break;
		case "look":
			// Without a name, look lists every active object; with a name, it lists only the
			// objects whose name matches.
			foreach (var go in Engine.ActiveObjects().Where(go => words.Length < 2 || go.name == words[1]))
			{
				Engine.Output(go.name + " " + go.transform.position);
			}
			break;
		default:
			Engine.Output("unknown command: " + words[0]);
			break;
		}
		return true;
	}

	/// <summary>
	/// Invariant culture makes "0.5" parse the same under any locale.
	/// </summary>
	static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

	static void Press(string name, float? value)
	{
		var control = Engine.ActiveObjects().Select(go => go.GetComponent<UIControlBase>()).FirstOrDefault(c => c && c.name == name);
		// The slider's value is set before the press, so the invoked method sees the new value.
		if (control && value.HasValue && control is UISlider slider)
		{
			slider.Value = value.Value;
		}
		// The press is refused when no active control has that name, or when Press returns false
		// because the control is hidden or disabled.
		if (!control || !control.Press())
		{
			Engine.Output("refused " + name);
		}
	}

	static void Touch(string pad, bool down)
	{
		// An unknown pad gives -1 here, but then no Joystick matches and the command prints "no
		// pad" instead.
		int finger = Array.IndexOf(pads, pad);
		var stick = Engine.ActiveObjects().Select(go => go.GetComponent<Joystick>()).FirstOrDefault(j => j && j.name == pad);
		if (!stick)
		{
			Engine.Output("no pad " + pad);
		}
		else if (down)
		{
			Engine.PutTouch(finger, stick.touchZone.center);
		}
		else
		{
			Engine.LiftTouch(finger);
		}
	}
}
