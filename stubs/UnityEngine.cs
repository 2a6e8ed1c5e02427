// Plain stand-in for the Unity engine: the members that src/ calls, drawn as text.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal static readonly List<Object> scene = new();
		public string name;

		public Object()
		{
			scene.Add(this);
		}

		public static Object FindObjectOfType(Type type)
		{
			return scene.Find(type.IsInstanceOfType);
		}
	}

	public class MonoBehaviour : Object
	{
		public void SendMessage(string methodName)
		{
			// Calls the named method on this object only; Unity sends to every script on the
			// GameObject. A missing method throws here, where Unity only logs an error.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class GameObject : Object
	{
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public static GameObject Find(string name)
		{
			return (GameObject)scene.Find(o => o is GameObject && o.name == name);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Texture2D {}
	public class GUITexture {}
	public enum KeyCode { Escape, O, L }

	public static class Screen
	{
		public static int width = 800, height = 600, sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Time
	{
		public static float timeScale = 1f;
	}

	public static class Input
	{
		public static KeyCode? keyUp;

		public static bool GetKeyUp(KeyCode key)
		{
			return keyUp == key;
		}
	}

	public static class PlayerPrefs
	{
		public static readonly Dictionary<string, object> store = new();

		public static string GetString(string key)
		{
			return store.GetValueOrDefault(key) as string ?? string.Empty;
		}

		public static void SetString(string key, string value)
		{
			store[key] = value;
		}

		public static void SetInt(string key, int value)
		{
			store[key] = value;
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			Object.scene.Clear();
			loadedLevelName = name;
			Console.WriteLine("LoadLevel " + name);
		}
	}

	public record struct Rect(float x, float y, float width, float height);

	public class GUIStyle
	{
		public float fixedHeight;
	}

	public class GUISkin
	{
		public GUIStyle button = new(), window = new();

		public GUIStyle GetStyle(string styleName)
		{
			return (GUIStyle)GetType().GetField(styleName).GetValue(this);
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);
		public static GUISkin skin;
	}

	public static class GUILayout
	{
		public static string clicked;

		public static Rect Window(int id, Rect clientRect, GUI.WindowFunction func, string text, GUIStyle style)
		{
			Console.WriteLine(text + " " + clientRect);
			func(id);
			return clientRect;
		}

		public static bool Button(string text)
		{
			Console.WriteLine("[" + text + "]");
			// Returns true when the trimmed label equals the typed line, not on a real mouse click
			// as in Unity.
			return text.Trim() == clicked;
		}

		public static void Space(float pixels) {}
		public static void BeginVertical() {}
		public static void EndVertical() {}
		public static void BeginHorizontal() {}
		public static void EndHorizontal() {}
	}
}
