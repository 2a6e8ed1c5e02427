// Example host, the start: plays Unity's part for a race, a frame for each typed line.
using System;
using UnityEngine;

public static class Race
{
	public static Menu_Game_IN Load(string track)
	{
		// This runs first because the stub clears the scene list here, so only the objects made
		// after it belong to the new race.
		Application.LoadLevel(track);
		new IRDSLevelLoadVariables().trackToRace = track;
		new GameObject("Main_Camera");
		Menu_Game_IN menu = new Menu_Game_IN { gSkin = new GUISkin(), loadingCamera = new GameObject("Loading_Camera"), loadingText = new GameObject("Loading_Text") };
		menu.SendMessage("Awake");
		menu.SendMessage("Start");
		return menu;
	}

	public static void Frame(Menu_Game_IN menu, string line)
	{
		// A line that names a KeyCode becomes the key released this frame; any other line sets
		// null, so no key counts as up.
		Input.keyUp = Enum.TryParse(line, out KeyCode key) ? key : null;
		// The same line also serves as the label of the button clicked this frame.
		GUILayout.clicked = line;
		if (line == "Pausa_Jogo")
		{
			menu.Pausa_Jogo();
		}
		menu.SendMessage("Update");
		menu.SendMessage("OnGUI");
		if (Application.loadedLevelName == "00_00_Loading")
		{
			// A loading level reached during this frame gets a fresh Loading object started at
			// once.
			new Loading().SendMessage("Start");
		}
	}

	public static void Main(string[] args)
	{
		Menu_Game_IN menu = Load(args.Length > 0 ? args[0] : "Track_1");
		string line;
		// The loop stops at end of input, or once a LoadLevel has emptied the scene list so that
		// no Menu_Game_IN is left.
		while (UnityEngine.Object.FindObjectOfType(typeof(Menu_Game_IN)) != null && (line = Console.ReadLine()) != null)
		{
			Frame(menu, line);
			Console.WriteLine("timeScale " + Time.timeScale);
		}
	}
}
