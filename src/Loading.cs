/*
 * On start, keeps the screen awake and loads the scene whose name the pause menu stored under
 * "sctl".
 */
using UnityEngine;

public class Loading : MonoBehaviour
{
	public Texture2D[] fundoTela;
	public GUITexture guiTexture;
	public string sceneToLoad = string.Empty;

	private void Start()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		sceneToLoad = PlayerPrefs.GetString("sctl");
		Application.LoadLevel(sceneToLoad);
	}

	private void Update()
	{
	}
}
