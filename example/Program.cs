using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: loads the menu, then reads standard input a line at a time. In the menu
/// a line names a button to click (Startbuton and buy only while the menu shows them); in the game
/// it is FRAMES VERTICAL HORIZONTAL TILT, missing values 0. After each line it runs frames and
/// prints the screen. Arguments mod=N, serit=N and hard set up the player car of the game scene.
/// </summary>
public static class Program
{
	static readonly string[] buttons = { "Sagbuton", "Solbuton", "buy", "Startbuton", "Exitbuton", "sesacfonksiyon", "seskapatfonsiyon", "ingilizce", "turkce" };

	public static void Main(string[] args)
	{
		int mod = args.Contains("mod=1") ? 1 : 0;
		int serit = args.Where(a => a.StartsWith("serit=")).Select(a => int.Parse(a.Substring(6))).FirstOrDefault();
		Application.levels[0] = () => Scenes.Menu();
		Application.levels[1] = () => Scenes.Game(mod, serit, args.Contains("hard"));
		Application.LoadLevel(0);
		Host.Frame();
		Print();
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			if (Application.loadedLevel == 0)
				Click(line.Trim());
			else
				Drive(line);
		}
	}

	static void Click(string button)
	{
		if (!buttons.Contains(button))
		{
			Console.WriteLine("no such button: " + button + " (buttons: " + string.Join(", ", buttons) + ")");
			return;
		}
		string control = button == "Startbuton" ? "startcontrol" : button == "buy" ? "buycontrol" : null;
		if (control != null && GameObject.Find(control) == null)
		{
			Console.WriteLine(button + " is not on screen");
			return;
		}
		butonkomutlarimenu menu = GameObject.Find("menu controls").GetComponent<butonkomutlarimenu>();
		typeof(butonkomutlarimenu).GetMethod(button).Invoke(menu, null);
		Host.Frame();
		Print();
	}

	static void Drive(string line)
	{
		float[] values;
		try
		{
			values = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => float.Parse(v, CultureInfo.InvariantCulture)).Concat(new float[4]).ToArray();
		}
		catch (FormatException)
		{
			Console.WriteLine("expected: FRAMES VERTICAL HORIZONTAL TILT");
			return;
		}
		Input.axes["Vertical"] = values[1];
		Input.axes["Horizontal"] = values[2];
		Input.acceleration = new Vector3(values[3], 0, 0);
		Host.Frame((int)values[0]);
		Print();
	}

	/// <summary>The non-empty texts by their object's name, what OnGUI drew, and the other active objects.</summary>
	static void Print()
	{
		foreach (GameObject g in Host.Active())
			if (g.GetComponent<Text>() is Text text && text.text != "")
				Console.WriteLine("  " + g.name + ": " + text.text.Replace("\n", " "));
		foreach (string drawn in GUI.drawn)
			Console.WriteLine("  gui: " + drawn.Replace("\n", " "));
		Console.WriteLine("  objects: " + string.Join(" ", Host.Active().Where(g => g.GetComponent<Text>() == null).Select(g => g.name)));
	}
}
