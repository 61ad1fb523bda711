// Stand-in for UnityEngine's PlayerPrefs and Application and UnityEngine.SceneManagement's
// SceneManager: prefs live in memory for the run, a scene load waits for the next frame, and a URL or
// quit is only printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out object value) && value is int number ? number : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static string GetString(string key)
		{
			return values.TryGetValue(key, out object value) && value is string text ? text : "";
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void Save()
		{
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Application
	{
		public static int loadedLevel => UnityPlayer.loadedScene;

		public static void LoadLevel(string name)
		{
			UnityPlayer.Load(UnityPlayer.scenes.FindIndex(scene => scene.name == name), "'" + name + "'");
		}

		public static void LoadLevel(int index)
		{
			UnityPlayer.Load(index, "with build index: " + index);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("Application.OpenURL: " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("Application.Quit");
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Application.LoadLevel(sceneName);
		}

		/// <summary>
		/// One scene is loaded at a time, so every index gives it.
		/// </summary>
		public static Scene GetSceneAt(int index)
		{
			return new Scene { name = UnityPlayer.scenes[UnityPlayer.loadedScene].name };
		}
	}
}
