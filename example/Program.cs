// The player's part, which Unity does: registers the game's three scenes, each built of the game's own
// scripts, loads scene 0 and plays level 1 as a player would. After each step it prints what the
// player would see, read from the game's objects.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each static field is set only by a scene builder, which UnityPlayer runs on the first frame
/// after that scene's load, so a field stays null until then and still holds the old, destroyed
/// object after a later scene replaces it.
/// </summary>
public static class Program
{
	private static StringSave nameButton;

	private static MainMenu mainMenu;

	private static LevelSelection levelSelection;

	private static unlocking unlocking;

	private static gettext savedName;

	private static GamePlayController gamePlay;

	private static LevelController levelController;

	private static okbuttonfortext okButton;

	private static ButtonForSetting startButton;

	private static timeronscreen timer;

	private static GameObject harvester;

	private static LevelClear levelClear;

	private static GameObject[] wheat;

	public static void Main()
	{
		// Order of registration gives the build indices: NameEntry 0, LevelSelection 1, GamePlay
		// 2.
		UnityPlayer.AddScene("NameEntry", BuildNameEntry);
		UnityPlayer.AddScene("LevelSelection", BuildLevelSelection);
		UnityPlayer.AddScene("GamePlay", BuildGamePlay);
		Application.LoadLevel(0);
		UnityPlayer.Run(0.1f);
		Say("Game started", "name text: \"" + nameButton.mytexy.text + "\"");
		nameButton.buttonforsting();
		Say("Name pressed with the field empty", "name text: \"" + nameButton.mytexy.text + "\"");
		nameButton.input.text = "Asha";
		nameButton.buttonforsting();
		Say("Name pressed with \"Asha\"", "name text: \"" + nameButton.mytexy.text + "\"");
		// Run rounds to 0.02 s frames: 3.5 s is 175 frames, 0.1 s is 5.
		UnityPlayer.Run(3.5f);
		// Panels reads mainMenu, which exists only once the LevelSelection scene has been built.
		Say("3.5 s later", Panels());
		mainMenu.ButtonPressed("play");
		Say("Play pressed", Panels());
		levelSelection.onpressedbutton("1");
		// Read with no frame run after the press, so this shows only what the handler changed at
		// once; Awake and Start of anything newly added wait for the next frame.
		Say("Level 1 pressed", "loading panel shown: " + levelSelection.loadingObject.activeSelf + ", loading bar enabled: " + levelSelection.ld.enabled);
		UnityPlayer.Run(3.6f);
		Say("3.6 s later", "loading bar: " + levelSelection.ld.sl.value);
		UnityPlayer.Run(3.2f);
		// Level reads objects that exist only once the GamePlay scene has been built.
		Say("3.2 s later", Level());
		okButton.okbutto();
		startButton.buttonpressed();
		UnityPlayer.Run(1f);
		Say("OK and start pressed, 1 s later", Level());
		// The stalks are children of HarvestField, built inactive, so Touch delivers a message
		// only if the scene's scripts have activated the field by then.
		foreach (GameObject stalk in wheat)
		{
			UnityPlayer.Touch(harvester, stalk, "OnTriggerEnter");
			UnityPlayer.Run(0.5f);
			Say("Harvester driven over " + stalk.name, Level());
		}
		UnityPlayer.Run(5f);
		Say("5 s later", "level cleared panel shown: " + levelClear.LevelCleared.activeSelf);
		gamePlay.ButtonPressed("next");
		UnityPlayer.Run(0.1f);
		Say("Next pressed", Panels() + ", locks[0] hidden: " + !unlocking.locks[0].activeSelf + ", locks[1] hidden: " + !unlocking.locks[1].activeSelf + ", name shown: \"" + savedName.GetComponent<TextMesh>().text + "\"");
	}

	/// <summary>
	/// GetSceneAt ignores its index and names the loaded scene; a load still pending shows the
	/// previous name.
	/// </summary>
	private static void Say(string step, string seen)
	{
		Console.WriteLine("[" + SceneManager.GetSceneAt(0).name + "] " + step + ": " + seen);
	}

	private static string Panels()
	{
		return "main menu panel shown: " + mainMenu.mainmenuu.activeSelf + ", level-select panel shown: " + mainMenu.levelselection.activeSelf;
	}

	private static string Level()
	{
		// texttt[0] is HarvestObjectives under ObjectivesPanel, so activeInHierarchy reports it
		// hidden when either of them is off.
		GameObject objectives = levelController.texttt[0];
		return "objectives: " + (objectives.activeInHierarchy ? "\"" + objectives.GetComponent<Text>().text + "\"" : "hidden") + ", timer: \"" + timer.timer.text + "\", wheat left: " + levelClear.tags.Length + ", clear option shown: " + levelClear.clearoption.activeSelf;
	}

	private static void BuildNameEntry()
	{
		nameButton = Make("NameButton").AddComponent<StringSave>();
		nameButton.input = Make("NameField").AddComponent<InputField>();
		nameButton.mytexy = Make("NameText").AddComponent<Text>();
		nameButton.mywaringtext = Make("WarningText").AddComponent<Text>();
		Make("NewLevel").AddComponent<newlevel>();
	}

	private static void BuildLevelSelection()
	{
		mainMenu = Make("MainMenu").AddComponent<MainMenu>();
		mainMenu.mainmenuu = Make("MainMenuPanel");
		mainMenu.levelselection = Make("LevelSelectPanel");
		mainMenu.Clicksound = Sound("ClickSound");
		mainMenu.soundon = Make("SoundOnButton");
		// The sound-off button starts inactive, the sound-on button active.
		mainMenu.soundoff = Make("SoundOffButton", null, false);
		mainMenu.gameplaysound = Sound("GameMusic");
		levelSelection = Make("LevelSelection").AddComponent<LevelSelection>();
		levelSelection.Clicksound = mainMenu.Clicksound;
		levelSelection.loadingObject = Make("LoadingPanel");
		GameObject bar = Make("LoadingBar", levelSelection.loadingObject);
		levelSelection.ld = bar.AddComponent<LoadingMenu>();
		levelSelection.ld.sl = bar.AddComponent<Slider>();
		// Without this the slider keeps the default maxValue of 1 and clamps every larger value to
		// 1.
		levelSelection.ld.sl.maxValue = 100f;
		levelSelection.ld.mytex = bar.AddComponent<Text>();
		unlocking = Make("Locks").AddComponent<unlocking>();
		// The 20 locks are children of the level-select panel, so hiding that panel hides all of
		// them from the hierarchy while their own activeSelf is unchanged.
		unlocking.locks = new GameObject[20];
		for (int i = 0; i < unlocking.locks.Length; i++)
		{
			unlocking.locks[i] = Make("Lock" + (i + 1), mainMenu.levelselection);
		}
		GameObject playerName = Make("PlayerName");
		playerName.AddComponent<TextMesh>();
		savedName = playerName.AddComponent<gettext>();
	}

	private static void BuildGamePlay()
	{
		GameObject controller = Make("GamePlayController");
		gamePlay = controller.AddComponent<GamePlayController>();
		gamePlay.pausemenu = Make("PausePanel");
		gamePlay.levelcmo = Make("LevelClearedPanel");
		// PauseMenu and GamePlayController share one pause panel object.
		controller.AddComponent<PauseMenu>().pausemenu = gamePlay.pausemenu;
		okButton = Make("OkButton").AddComponent<okbuttonfortext>();
		okButton.objectivers = Make("ObjectivesPanel");
		GameObject field = Make("HarvestField", null, false);
		GameObject objectives = Make("HarvestObjectives", okButton.objectivers, false);
		objectives.AddComponent<Text>().text = "Harvest all the wheat before the time runs out";
		levelController = controller.AddComponent<LevelController>();
		// One-element arrays, so only index 0 exists in each.
		levelController.levels = new[] { field };
		levelController.texttt = new[] { objectives };
		startButton = Make("StartButton").AddComponent<ButtonForSetting>();
		timer = controller.AddComponent<timeronscreen>();
		timer.faildlevel = Make("LevelFailedPanel", null, false);
		timer.timer = Make("TimerText").AddComponent<Text>();
		harvester = Make("Harvester");
		harvester.AddComponent<BoxCollider>();
		harvester.AddComponent<harvest>().particles = Make("HarvestParticles");
		// LevelClear sits on the harvester, so it receives the messages Touch sends there; its
		// LevelCleared is the same panel as gamePlay.levelcmo.
		levelClear = harvester.AddComponent<LevelClear>();
		levelClear.LevelCleared = gamePlay.levelcmo;
		levelClear.clearoption = Make("ClearOption");
		wheat = new GameObject[3];
		for (int i = 0; i < wheat.Length; i++)
		{
			wheat[i] = Make("Wheat" + (i + 1), field);
			// The tag lets FindGameObjectsWithTag find the stalks, though only while they are
			// active in hierarchy.
			wheat[i].tag = "wheat";
			wheat[i].AddComponent<BoxCollider>();
		}
	}

	/// <summary>
	/// The parent is set before SetActive; with a null parent the object is a root, whose
	/// activeInHierarchy equals its activeSelf.
	/// </summary>
	private static GameObject Make(string name, GameObject parent = null, bool active = true)
	{
		GameObject obj = new GameObject(name);
		obj.transform.parent = parent?.transform;
		obj.SetActive(active);
		return obj;
	}

	private static GameObject Sound(string name)
	{
		GameObject sound = Make(name);
		sound.AddComponent<AudioSource>();
		return sound;
	}
}
