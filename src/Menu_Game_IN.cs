/*
 * Escape or Pausa_Jogo pauses by setting Time.timeScale to 0, and OnGUI then draws an exit window.
 * Exit and Restart store a target scene under "sctl", show the loading camera and text, and open
 * the loading scene, which loads that target. O and L set the game speed.
 */
using System;
using UnityEngine;

public class Menu_Game_IN : MonoBehaviour
{
	private int myLevel;
	private IRDSLevelLoadVariables loadedSettings;
	private bool estado;
	public GUISkin gSkin;
	private Rect rctWindow1;
	public GameObject loadingCamera;
	public GameObject cameraGame;
	public GameObject loadingText;
	private GameObject myGui;
	private GameObject myIrds;

	private void Awake()
	{
		// Centers the 320x201 window, so on a 1280x720 screen it starts at (480, 255).
		rctWindow1 = new Rect(Screen.width / 2 - 160, Screen.height / 2 - 105, 320f, 201f);
	}

	private void Start()
	{
		// Restart reads trackToRace from this object, so the scene needs one.
		loadedSettings = (IRDSLevelLoadVariables)UnityEngine.Object.FindObjectOfType(typeof(IRDSLevelLoadVariables));
		cameraGame = GameObject.Find("Main_Camera");
		loadingText.SetActive(false);
		loadingCamera.SetActive(false);
		myGui = GameObject.Find("In_Game_GUI");
		myIrds = GameObject.Find("IRDSManager");
	}

	private void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			if (!estado)
			{
				Time.timeScale = 0f;
				estado = true;
			}
			else
			{
				Time.timeScale = 1f;
				estado = false;
			}
		}
		if (Input.GetKeyUp(KeyCode.O))
		{
			// O runs the game four times faster until L or the pause toggle sets it back to 1.
			Time.timeScale = 4f;
		}
		if (Input.GetKeyUp(KeyCode.L))
		{
			Time.timeScale = 1f;
		}
	}

	private void OnGUI()
	{
		if (estado)
		{
			GUI.skin = gSkin;
			GUI.skin.button.fixedHeight = Screen.height * 0.1f;
			rctWindow1 = GUILayout.Window(0, rctWindow1, ExitRace, "Exit Race?", GUI.skin.GetStyle("window"));
		}
	}

	private void ExitRace(int windowID)
	{
		GUILayout.BeginVertical();
		GUILayout.Space(40f);
		GUILayout.BeginHorizontal();
		if (GUILayout.Button("Yes"))
		{
			// Clears the 16 stored position entries and the score before returning to the menu.
			for (int i = 0; i < 16; i++)
			{
				PlayerPrefs.SetString("zPos_" + i, string.Empty);
			}
			PlayerPrefs.SetInt("compPont", 0);
			loadingCamera.SetActive(true);
			loadingText.SetActive(true);
			cameraGame.SetActive(false);
			PlayerPrefs.SetString("sctl", "000_EgkNovoMenu");
			// Resets the time scale before loading so the next scene does not start frozen.
			Time.timeScale = 1f;
			Application.LoadLevel("00_00_Loading");
		}
		if (GUILayout.Button("No"))
		{
			Time.timeScale = 1f;
			estado = false;
		}
		GUILayout.EndHorizontal();
		GUILayout.Space(20f);
		if (GUILayout.Button(" Restart Race? "))
		{
			Time.timeScale = 1f;
			loadingCamera.SetActive(true);
			loadingText.SetActive(true);
			cameraGame.SetActive(false);
			PlayerPrefs.SetString("sctl", loadedSettings.trackToRace);
			Application.LoadLevel("00_00_Loading");
			estado = false;
		}
		GUILayout.EndVertical();
	}

	public void Pausa_Jogo()
	{
		if (!estado)
		{
			Time.timeScale = 0f;
			estado = true;
		}
	}
}
