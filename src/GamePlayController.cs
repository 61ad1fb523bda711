/*
 * Handles the pause and level-end buttons by string key. It switches the RCC steering mode,
 * records level clears in PlayerPrefs, and loads scenes. It also removes the Native2 and Native3
 * native banners on start and on each scene-leaving action.
 */
using UnityEngine;

public class GamePlayController : MonoBehaviour
{
	public static bool isnext;

	/// <summary>
	/// Time.timeScale is global and keeps its value across scene loads, so each branch that resumes
	/// or leaves a scene sets it back to 1.
	/// </summary>
	public GameObject pausemenu;

	public GameObject levelcmo;

	private void Start()
	{
		this.levelcmo.SetActive(false);
		GamePlayController.isnext = false;
		admob.Admob.Instance().removeNativeBanner("Native2");
		admob.Admob.Instance().removeNativeBanner("Native3");
	}

	private void Update()
	{
	}

	public void ButtonPressed(string s)
	{
		if (s == "resume")
		{
			admob.Admob.Instance().removeNativeBanner("Native2");
			admob.Admob.Instance().removeNativeBanner("Native3");
			this.pausemenu.SetActive(false);
			Time.timeScale = 1f;
			this.pausemenu.SetActive(false);
		}
		// The three steering options set both RCC flags. Steering and tilt each turn on one flag
		// and turn off the other, and LftRigjtBtns turns both off.
		if (s == "steering")
		{
			RCC_Settings.Instance.useSteeringWheelForSteering = true;
			RCC_Settings.Instance.useAccelerometerForSteering = false;
		}
		if (s == "tilt")
		{
			RCC_Settings.Instance.useAccelerometerForSteering = true;
			RCC_Settings.Instance.useSteeringWheelForSteering = false;
		}
		if (s == "LftRigjtBtns")
		{
			RCC_Settings.Instance.useAccelerometerForSteering = false;
			RCC_Settings.Instance.useSteeringWheelForSteering = false;
		}
		if (s == "next")
		{
			// isnext stays true into the next scene until a GamePlayController Start resets it.
			GamePlayController.isnext = true;
			Time.timeScale = 1f;
			// For LevelSelection.count n in 0–14, this stores key "clear" + (n+1) with value n+1.
			// For example, count 3 writes clear4 = 4. Counts outside that range store nothing but
			// still load LevelSelection.
			if (LevelSelection.count == 0)
			{
				PlayerPrefs.SetInt("clear1", 1);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 1)
			{
				PlayerPrefs.SetInt("clear2", 2);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 2)
			{
				PlayerPrefs.SetInt("clear3", 3);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 3)
			{
				PlayerPrefs.SetInt("clear4", 4);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 4)
			{
				PlayerPrefs.SetInt("clear5", 5);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 5)
			{
				PlayerPrefs.SetInt("clear6", 6);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 6)
			{
				PlayerPrefs.SetInt("clear7", 7);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 7)
			{
				PlayerPrefs.SetInt("clear8", 8);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 8)
			{
				PlayerPrefs.SetInt("clear9", 9);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 9)
			{
				PlayerPrefs.SetInt("clear10", 10);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 10)
			{
				PlayerPrefs.SetInt("clear11", 11);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 11)
			{
				PlayerPrefs.SetInt("clear12", 12);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 12)
			{
				PlayerPrefs.SetInt("clear13", 13);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 13)
			{
				PlayerPrefs.SetInt("clear14", 14);
				PlayerPrefs.Save();
			}
			if (LevelSelection.count == 14)
			{
				PlayerPrefs.SetInt("clear15", 15);
				PlayerPrefs.Save();
			}
			Application.LoadLevel("LevelSelection");
			admob.Admob.Instance().removeNativeBanner("Native2");
			admob.Admob.Instance().removeNativeBanner("Native3");
		}
		if (s == "reply")
		{
			Time.timeScale = 1f;
			admob.Admob.Instance().removeNativeBanner("Native2");
			admob.Admob.Instance().removeNativeBanner("Native3");
			// Reloads the current scene by its build index.
			Application.LoadLevel(Application.loadedLevel);
		}
		if (s == "menu")
		{
			Time.timeScale = 1f;
			admob.Admob.Instance().removeNativeBanner("Native2");
			admob.Admob.Instance().removeNativeBanner("Native3");
			// Build index 0 is the menu scene loaded here.
			Application.LoadLevel(0);
		}
	}
}
