/*
 * Drives the race host one typed frame at a time and checks what pausing, speed keys, quitting and
 * restarting leave behind in Time.timeScale, PlayerPrefs, Screen.sleepTimeout, the camera objects
 * and the console output. The stubs print LoadLevel calls and window titles to the console, so the
 * tests check those lines in the captured text. Static stub state such as Time, PlayerPrefs and
 * Screen carries over from one test to the next.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Xunit.Assert;

public class RaceTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test captures its output in a fresh
	/// writer.
	/// </summary>
	StringWriter output = new StringWriter();

	public RaceTests()
	{
		Console.SetOut(output);
	}

	[Fact]
	public void KeysAndPausaJogoPauseResumeAndSetSpeed()
	{
		Menu_Game_IN menu = Race.Load("Track_1");
		Race.Frame(menu, "O");
		Equal(4f, Time.timeScale);
		Race.Frame(menu, "L");
		Equal(1f, Time.timeScale);
		Race.Frame(menu, "Escape");
		Equal(0f, Time.timeScale);
		Contains("Exit Race? Rect { x = 240, y = 195, width = 320, height = 201", output.ToString());
		Equal(60f, menu.gSkin.button.fixedHeight);
		Race.Frame(menu, "Escape");
		Equal(1f, Time.timeScale);
		Race.Frame(menu, "Pausa_Jogo");
		Race.Frame(menu, "Pausa_Jogo");
		Equal(0f, Time.timeScale);
		Race.Frame(menu, "No");
		Equal(1f, Time.timeScale);
		Race.Frame(menu, "Yes");
		True(menu.cameraGame.activeSelf);
	}

	[Fact]
	public void YesClearsRaceAndLoadsMenu()
	{
		Menu_Game_IN menu = Race.Load("Track_1");
		PlayerPrefs.SetString("zPos_15", "3");
		// Starting from 0 means that a later value of -1 can only come from the Yes path.
		Screen.sleepTimeout = 0;
		Race.Frame(menu, "Escape");
		Race.Frame(menu, "Yes");
		Equal("", PlayerPrefs.GetString("zPos_15"));
		Equal(0, PlayerPrefs.store["compPont"]);
		True(menu.loadingCamera.activeSelf && menu.loadingText.activeSelf && !menu.cameraGame.activeSelf);
		// (?s) lets .* cross line breaks, so the loading level must be printed before the menu
		// level, with any lines between them.
		Matches("(?s)LoadLevel 00_00_Loading.*LoadLevel 000_EgkNovoMenu", output.ToString());
		Equal(-1, Screen.sleepTimeout);
		Equal(1f, Time.timeScale);
	}

	[Fact]
	public void RestartReloadsTrack()
	{
		Menu_Game_IN menu = Race.Load("Track_7");
		Race.Frame(menu, "Escape");
		Race.Frame(menu, "Restart Race?");
		Equal(1f, Time.timeScale);
		// The last two printed lines must be the loading level and then the same track that was
		// loaded first.
		EndsWith("LoadLevel 00_00_Loading\nLoadLevel Track_7\n", output.ToString());
	}
}
