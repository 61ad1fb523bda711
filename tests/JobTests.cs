/*
 * Drives the game's scripts through one scenario per job: each test builds scene objects with the
 * GameTest helpers, wires their fields by hand, then advances play with Frame and UnityPlayer.Run.
 * It then asserts on active flags, component values, saved preferences, loaded scene names and the
 * text lines checked with Lines. Scenes registered with UnityPlayer.AddScene are built by their
 * callbacks when loaded, and those callbacks reassign the captured locals. Static flags such as
 * ButtonForSetting.isstart and LevelSelection.count are set directly to put a script in the state
 * a step needs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.Utility;
using Xunit;

/// <summary>
/// One test for each job of JOBS.md, in its order.
/// </summary>
public class JobTests : GameTest
{
	/// <summary>
	/// Banner line expected once the main menu has run past 0.2 seconds, and again when the pause
	/// menu opens.
	/// </summary>
	private const string SmallBanner = "AdMob: show native banner Native2 280x250";

	/// <summary>
	/// Interstitial line expected when the countdown runs out, when the pause menu opens, and a few
	/// seconds after a harvest clears the level.
	/// </summary>
	private const string Interstitial = "StartApp: show ad";

	/// <summary>
	/// Scene 0 is NameEntry, the first scene registered; the test covers the empty-name refusal,
	/// the save, the delayed switch to level selection and the skip once a name exists.
	/// </summary>
	[Fact]
	public void NameEntry()
	{
		StringSave save = null;
		TextMesh savedName = null;
		UnityPlayer.AddScene("NameEntry", () =>
		{
			save = Add<StringSave>("NameButton");
			save.input = Add<InputField>("NameField");
			save.mytexy = Add<Text>("NameText");
			save.mywaringtext = Add<Text>("WarningText");
			Add<newlevel>("NewLevel");
		});
		UnityPlayer.AddScene("LevelSelection", () => savedName = Add<gettext>("PlayerName").gameObject.AddComponent<TextMesh>());
		Application.LoadLevel(0);
		// One frame lets the scene's scripts start before the button is pressed.
		Frame();
		// With the field still empty the press only shows the warning text, and four seconds later
		// the scene has not changed.
		save.buttonforsting();
		UnityPlayer.Run(4f);
		Assert.Equal("Name Please", save.mytexy.text);
		Assert.Equal("NameEntry", SceneManager.GetSceneAt(0).name);
		// Pressing with a name stores it under the key mytexy, sets unlockedlevel to 1 and shows
		// the greeting with the name appended.
		save.input.text = "Asha";
		save.buttonforsting();
		Assert.Equal("Wellcome :Asha", save.mytexy.text);
		Assert.Equal("Asha", PlayerPrefs.GetString("mytexy"));
		Assert.Equal(1, PlayerPrefs.GetInt("unlockedlevel"));
		// The switch comes between 2.9 and 3.1 seconds after the press, and the level selection
		// scene's gettext object then shows the stored name.
		UnityPlayer.Run(2.9f);
		Assert.Equal("NameEntry", SceneManager.GetSceneAt(0).name);
		UnityPlayer.Run(0.2f);
		Assert.Equal("LevelSelection", SceneManager.GetSceneAt(0).name);
		Assert.Equal("Asha", savedName.text);
		// Reloading the entry scene with a name already stored is expected to forward to level
		// selection within 0.1 seconds.
		Application.LoadLevel(0);
		UnityPlayer.Run(0.1f);
		Assert.Equal("LevelSelection", SceneManager.GetSceneAt(0).name);
	}

	/// <summary>
	/// Checks the panel flags, the delayed banner, and that the buttons play the click or toggle
	/// music; rate, more and exit are checked only by the link and quit lines they record.
	/// </summary>
	[Fact]
	public void MainMenu()
	{
		MainMenu menu = Add<MainMenu>("MainMenu");
		menu.mainmenuu = Make("MainMenuPanel");
		menu.levelselection = Make("LevelSelectPanel");
		AudioSource click = Add<AudioSource>("ClickSound");
		AudioSource music = Add<AudioSource>("GameMusic");
		menu.Clicksound = click.gameObject;
		menu.gameplaysound = music.gameObject;
		menu.soundon = Make("SoundOnButton");
		menu.soundoff = Make("SoundOffButton", active: false);
		music.Play();
		// The small banner has not shown by 0.2 seconds but has shown once by 0.4.
		UnityPlayer.Run(0.2f);
		Assert.True(menu.mainmenuu.activeSelf);
		Assert.False(menu.levelselection.activeSelf);
		Assert.Equal(0, Lines(SmallBanner));
		UnityPlayer.Run(0.2f);
		Assert.Equal(1, Lines(SmallBanner));
		menu.ButtonPressed("play");
		Assert.False(menu.mainmenuu.activeSelf);
		Assert.True(menu.levelselection.activeSelf);
		Assert.True(click.isPlaying);
		// Stopping the click lets the back press prove that it plays the sound again.
		click.Stop();
		menu.ButtonPressed("back");
		Assert.True(menu.mainmenuu.activeSelf);
		Assert.False(menu.levelselection.activeSelf);
		Assert.True(click.isPlaying);
		// soundon hides its own button, shows soundoff and stops the music; soundff reverses all
		// three.
		menu.ButtonPressed("soundon");
		Assert.False(menu.soundon.activeSelf);
		Assert.True(menu.soundoff.activeSelf);
		Assert.False(music.isPlaying);
		menu.ButtonPressed("soundff");
		Assert.True(menu.soundon.activeSelf);
		Assert.False(menu.soundoff.activeSelf);
		Assert.True(music.isPlaying);
		// Each of these three presses is expected to record exactly one line.
		menu.ButtonPressed("rate");
		menu.ButtonPressed("more");
		menu.ButtonPressed("exit");
		Assert.Equal(1, Lines("Application.OpenURL: https://play.google.com/store/apps/details?id=com.example.farmgame"));
		Assert.Equal(1, Lines("Application.OpenURL: https://play.google.com/store/apps/dev?id=0000000000000000000"));
		Assert.Equal(1, Lines("Application.Quit"));
	}

	/// <summary>
	/// Level buttons pass their number as a string and the static count ends one below it, so
	/// pressing "3" leaves count at 2.
	/// </summary>
	[Fact]
	public void LevelSelectAndLoading()
	{
		LevelSelection select = null;
		mainloading mainBar = null;
		UnityPlayer.AddScene("LevelSelection", () =>
		{
			select = Add<LevelSelection>("LevelSelection");
			select.Clicksound = Add<AudioSource>("ClickSound").gameObject;
			select.loadingObject = Make("LoadingPanel");
			select.ld = Make("LoadingBar", parent: select.loadingObject).AddComponent<LoadingMenu>();
			select.ld.sl = Bar(100f);
			select.ld.mytex = Add<Text>("Percent");
			mainBar = Add<mainloading>("MainLoading");
			mainBar.sl = Bar(100f);
			mainBar.mytex = Add<Text>("MainPercent");
		});
		UnityPlayer.AddScene("GamePlay", () => { });
		Application.LoadLevel(0);
		// After one second the loading panel is still hidden with its bar at 0, while the main
		// loading bar has reached 19 to 20 of its 100.
		UnityPlayer.Run(1f);
		Assert.False(select.loadingObject.activeSelf);
		Assert.Equal(0f, select.ld.sl.value);
		Assert.InRange(mainBar.sl.value, 19f, 20f);
		// The press plays the click, shows the loading panel and enables its LoadingMenu.
		select.onpressedbutton("3");
		Assert.Equal(2, LevelSelection.count);
		Assert.True(select.Clicksound.GetComponent<AudioSource>().isPlaying);
		Assert.True(select.loadingObject.activeSelf);
		Assert.True(select.ld.enabled);
		// By 3.6 seconds the wide native banner has shown once and the bar is at 53 to 54, its
		// text being the value followed by a percent sign.
		UnityPlayer.Run(3.6f);
		Assert.Equal(1, Lines("AdMob: show native banner Native3 525x250"));
		Assert.InRange(select.ld.sl.value, 53f, 54f);
		Assert.Equal(select.ld.sl.value + "%", select.ld.mytex.text);
		// GamePlay arrives between 6.5 and 6.64 seconds after the press.
		UnityPlayer.Run(2.9f);
		Assert.Equal("LevelSelection", SceneManager.GetSceneAt(0).name);
		UnityPlayer.Run(0.14f);
		Assert.Equal("GamePlay", SceneManager.GetSceneAt(0).name);
	}

	/// <summary>
	/// A lock is expected hidden when its level's clear key is set: clear1 hides locks[0], clear20
	/// hides locks[19], and finishing level 10 writes clear11, which hides locks[10], while
	/// locks[9] and locks[11] stay shown.
	/// </summary>
	[Fact]
	public void LevelUnlocks()
	{
		unlocking unlock = null;
		MainMenu menu = null;
		GamePlayController game = null;
		UnityPlayer.AddScene("LevelSelection", () =>
		{
			menu = Add<MainMenu>("MainMenu");
			menu.mainmenuu = Make("MainMenuPanel");
			menu.levelselection = Make("LevelSelectPanel");
			unlock = Add<unlocking>("Locks");
			unlock.locks = new GameObject[20];
			for (int i = 0; i < unlock.locks.Length; i++)
			{
				unlock.locks[i] = Make("Lock" + (i + 1));
			}
		});
		UnityPlayer.AddScene("GamePlay", () =>
		{
			game = Add<GamePlayController>("GamePlayController");
			game.pausemenu = Make("PausePanel");
			game.levelcmo = Make("LevelClearedPanel");
		});
		PlayerPrefs.SetInt("clear1", 1);
		PlayerPrefs.SetInt("clear20", 20);
		// GamePlay is loaded by name, so the LevelSelection builder runs only when the next button
		// loads it.
		Application.LoadLevel("GamePlay");
		Frame();
		LevelSelection.count = 10;
		// Slowing time first shows that next restores timeScale to 1 before leaving the level.
		Time.timeScale = 0.002f;
		game.ButtonPressed("next");
		Assert.Equal(11, PlayerPrefs.GetInt("clear11"));
		Assert.Equal(1f, Time.timeScale);
		Frame();
		Assert.Equal("LevelSelection", SceneManager.GetSceneAt(0).name);
		Assert.False(unlock.locks[0].activeSelf);
		Assert.True(unlock.locks[9].activeSelf);
		Assert.False(unlock.locks[10].activeSelf);
		Assert.True(unlock.locks[11].activeSelf);
		Assert.False(unlock.locks[19].activeSelf);
		// Returning from a level opens the level selection panel instead of the main menu.
		Assert.True(menu.levelselection.activeSelf);
		Assert.False(menu.mainmenuu.activeSelf);
	}

	/// <summary>
	/// With count 3 the fourth level and its objectives are shown, the plow guide is shown while
	/// the harvester, trolley and level controller guides are hidden, the plow slider is shown, the
	/// attach button hidden and the timer set to 150.
	/// </summary>
	[Fact]
	public void LevelSetUp()
	{
		LevelSelection.count = 3;
		LevelController levels = Add<LevelController>("LevelController");
		levels.levels = new GameObject[4];
		levels.texttt = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			levels.levels[i] = Make("Level" + i, active: false);
			levels.texttt[i] = Make("Objectives" + i, active: false);
		}
		ArrowControllerOfLevels guides = Add<ArrowControllerOfLevels>("Guides");
		guides.harvestr = Make("HarvesterGuide");
		guides.trolly = Make("TrolleyGuide");
		guides.plow = Make("PlowGuide", active: false);
		guides.wartertank = Make("WaterTankGuide");
		guides.spray = Make("SprayGuide");
		guides.levelcontroller = Make("LevelControllerGuide");
		slideractive slider = Add<slideractive>("SliderSwitch");
		slider.slderactivecval = Make("PlowSlider", active: false);
		activeb buttons = Body("PlowButtons").AddComponent<activeb>();
		buttons.buttop = Make("AttachButton");
		timeronscreen timer = Add<timeronscreen>("Timer");
		timer.faildlevel = Make("LevelFailedPanel", active: false);
		timer.timer = Add<Text>("TimerText");
		// Set beforehand so the test shows that AppController resets it to false.
		AppController.isplowbuttonActive = true;
		Add<AppController>("AppController");
		animateddialog dialog = Add<animateddialog>("Dialog");
		dialog.sound = Add<AudioSource>("TypingSound").gameObject;
		dialog.textArea = Add<Text>("DialogText");
		// One short string lets the typing be timed letter by letter.
		dialog.strings = new[] { "Plow" };
		Frame();
		Assert.True(levels.levels[3].activeSelf);
		Assert.False(levels.levels[2].activeSelf);
		Assert.True(levels.texttt[3].activeSelf);
		Assert.True(guides.plow.activeSelf);
		Assert.False(guides.harvestr.activeSelf);
		Assert.False(guides.trolly.activeSelf);
		Assert.False(guides.levelcontroller.activeSelf);
		Assert.True(slider.slderactivecval.activeSelf);
		Assert.False(buttons.buttop.activeSelf);
		Assert.Equal(150f, timer.time);
		Assert.False(AppController.isplowbuttonActive);
		// A Player-tagged body entering the plow buttons' trigger shows the attach button.
		UnityPlayer.Touch(Body("Tractor", "Player"), buttons.gameObject, "OnTriggerEnter");
		Assert.True(buttons.buttop.activeSelf);
		// The dialog shows P by 0.25 seconds, Pl by 0.4 and the whole word by 0.9, with the typing
		// sound playing while letters appear and stopped after the last.
		UnityPlayer.Run(0.25f);
		Assert.Equal("P", dialog.textArea.text);
		Assert.True(dialog.sound.GetComponent<AudioSource>().isPlaying);
		UnityPlayer.Run(0.15f);
		Assert.Equal("Pl", dialog.textArea.text);
		UnityPlayer.Run(0.5f);
		Assert.Equal("Plow", dialog.textArea.text);
		Assert.False(dialog.sound.GetComponent<AudioSource>().isPlaying);
	}

	/// <summary>
	/// Before start the intro animator stays disabled and the spinner keeps a zero yaw.
	/// </summary>
	[Fact]
	public void LevelStart()
	{
		okbuttonfortext ok = Add<okbuttonfortext>("OkButton");
		ok.objectivers = Make("ObjectivesPanel");
		ButtonForSetting start = Add<ButtonForSetting>("StartButton");
		GameObject startScreen = Add<autodestroy>("StartScreen").gameObject;
		PlayanimForStaring intro = Add<PlayanimForStaring>("Intro");
		intro.anim = Add<Animator>("IntroAnimator");
		Rotate spinner = Add<Rotate>("Spinner");
		spinner.y = 10f;
		UnityPlayer.Run(0.1f);
		Assert.False(intro.anim.enabled);
		Assert.Equal(0f, spinner.transform.eulerAngles.y);
		// OK hides the objectives and turns the countdown flag on, but isstart stays false.
		ok.okbutto();
		Assert.False(ok.objectivers.activeSelf);
		Assert.True(okbuttonfortext.istimeron);
		Assert.False(ButtonForSetting.isstart);
		// One frame after start the intro animates and the spinner has turned by its y value, 10
		// degrees.
		start.buttonpressed();
		Frame();
		Assert.True(ButtonForSetting.isstart);
		Assert.True(intro.anim.enabled);
		Assert.Equal(10f, spinner.transform.eulerAngles.y, 3);
		// A destroyed UnityEngine.Object converts to false, so these checks show the start screen
		// outlasts the start frame but is gone 0.1 seconds later.
		Assert.True(startScreen);
		UnityPlayer.Run(0.1f);
		Assert.False(startScreen);
	}

	/// <summary>
	/// Covers three ways to lose: the countdown, an empty fuel bar and the car hitting a body
	/// tagged aa.
	/// </summary>
	[Fact]
	public void LevelFailure()
	{
		timeronscreen timer = Add<timeronscreen>("Timer");
		timer.faildlevel = Make("LevelFailedPanel", active: false);
		timer.timer = Add<Text>("TimerText");
		Petrol fuel = Add<Petrol>("Fuel");
		fuel.sl = Bar(10f);
		fuel.failedLevel = Make("OutOfFuelPanel");
		fuel.anim = Add<Animator>("FuelWarning");
		levelfailedwithwaterNewBehaviourScript car = Body("Car").AddComponent<levelfailedwithwaterNewBehaviourScript>();
		car.levelfailed = Make("DrownedPanel", active: false);
		Frame();
		// With 2.5 seconds left and the countdown flag on, one second later the text reads 1 and
		// the panel is hidden; after two more seconds the failed panel and one interstitial have
		// shown.
		timer.time = 2.5f;
		okbuttonfortext.istimeron = true;
		UnityPlayer.Run(1f);
		Assert.Equal("1", timer.timer.text);
		Assert.False(timer.faildlevel.activeSelf);
		// The fuel bar starts at 10 and has drained to about 8.763 in that second, while the
		// warning animation stays frozen at speed 0.
		Assert.InRange(fuel.sl.value, 8.7625f, 8.7635f);
		Assert.Equal(0f, fuel.anim.speed);
		UnityPlayer.Run(2f);
		Assert.True(timer.faildlevel.activeSelf);
		Assert.Equal(1, Lines(Interstitial));
		// At 2.4 the warning runs at speed 1 with the out-of-fuel panel hidden; at 0.99 the panel
		// is shown.
		fuel.sl.value = 2.4f;
		Frame();
		Assert.Equal(1f, fuel.anim.speed);
		Assert.False(fuel.failedLevel.activeSelf);
		fuel.sl.value = 0.99f;
		Frame();
		Assert.True(fuel.failedLevel.activeSelf);
		// The drowned panel appears between 0.4 and 0.6 seconds after the collision.
		UnityPlayer.Touch(car.gameObject, Body("Pond", "aa"), "OnCollisionEnter");
		UnityPlayer.Run(0.4f);
		Assert.False(car.levelfailed.activeSelf);
		UnityPlayer.Run(0.2f);
		Assert.True(car.levelfailed.activeSelf);
	}

	/// <summary>
	/// NameEntry is registered first because the menu button is expected to load it; GamePlay is
	/// loaded by name.
	/// </summary>
	[Fact]
	public void PauseAndInGameButtons()
	{
		GamePlayController game = null;
		PauseMenu pause = null;
		UnityPlayer.AddScene("NameEntry", () => { });
		UnityPlayer.AddScene("GamePlay", () =>
		{
			game = Add<GamePlayController>("GamePlayController");
			game.pausemenu = Make("PausePanel");
			game.levelcmo = Make("LevelClearedPanel");
			pause = game.gameObject.AddComponent<PauseMenu>();
			pause.pausemenu = game.pausemenu;
		});
		Application.LoadLevel("GamePlay");
		Frame();
		Assert.False(game.pausemenu.activeSelf);
		// Pausing shows the panel, slows time to 0.002 and shows one banner and one interstitial.
		pause.pauseMenu();
		Assert.True(game.pausemenu.activeSelf);
		Assert.Equal(0.002f, Time.timeScale);
		Assert.Equal(1, Lines(SmallBanner));
		Assert.Equal(1, Lines(Interstitial));
		game.ButtonPressed("resume");
		Assert.False(game.pausemenu.activeSelf);
		Assert.Equal(1f, Time.timeScale);
		// The three control buttons set the RCC steering flags: steering wheel only, tilt only, or
		// neither for LftRigjtBtns.
		game.ButtonPressed("steering");
		Assert.True(RCC_Settings.Instance.useSteeringWheelForSteering);
		Assert.False(RCC_Settings.Instance.useAccelerometerForSteering);
		game.ButtonPressed("tilt");
		Assert.False(RCC_Settings.Instance.useSteeringWheelForSteering);
		Assert.True(RCC_Settings.Instance.useAccelerometerForSteering);
		game.ButtonPressed("LftRigjtBtns");
		Assert.False(RCC_Settings.Instance.useSteeringWheelForSteering);
		Assert.False(RCC_Settings.Instance.useAccelerometerForSteering);
		// reply reloads GamePlay, whose builder reassigns game, so the reference kept here must
		// differ from the new one.
		GamePlayController played = game;
		game.ButtonPressed("reply");
		Frame();
		Assert.NotSame(played, game);
		Assert.Equal("GamePlay", SceneManager.GetSceneAt(0).name);
		game.ButtonPressed("menu");
		Frame();
		Assert.Equal("NameEntry", SceneManager.GetSceneAt(0).name);
	}

	/// <summary>
	/// Both wheat objects are tagged wheat, and cutting waits for ButtonForSetting.isstart.
	/// </summary>
	[Fact]
	public void Harvest()
	{
		GameObject harvester = Body("Harvester");
		harvest cutter = harvester.AddComponent<harvest>();
		cutter.particles = Make("HarvestParticles");
		LevelClear clear = harvester.AddComponent<LevelClear>();
		clear.LevelCleared = Make("LevelClearedPanel");
		clear.clearoption = Make("ClearOption");
		GameObject[] wheat = { Body("Wheat1", "wheat"), Body("Wheat2", "wheat") };
		Frame();
		// Before start a touch turns on the particles but leaves the wheat in place.
		UnityPlayer.Touch(harvester, wheat[0], "OnTriggerEnter");
		Frame();
		Assert.True(cutter.particles.activeSelf);
		Assert.True(wheat[0]);
		ButtonForSetting.isstart = true;
		UnityPlayer.Touch(harvester, wheat[0], "OnTriggerEnter");
		Frame();
		Assert.False(wheat[0]);
		Assert.False(clear.clearoption.activeSelf);
		// Cutting the second and last wheat shows the clear option within 0.1 seconds; the
		// interstitial follows between 2.9 and 3.1 seconds, the cleared panel between 3.1 and 5.1,
		// and no second interstitial comes in the next five seconds.
		UnityPlayer.Touch(harvester, wheat[1], "OnTriggerEnter");
		UnityPlayer.Run(0.1f);
		Assert.True(clear.clearoption.activeSelf);
		UnityPlayer.Run(2.8f);
		Assert.Equal(0, Lines(Interstitial));
		UnityPlayer.Run(0.2f);
		Assert.Equal(1, Lines(Interstitial));
		Assert.False(clear.LevelCleared.activeSelf);
		UnityPlayer.Run(2f);
		Assert.True(clear.LevelCleared.activeSelf);
		UnityPlayer.Run(5f);
		Assert.Equal(1, Lines(Interstitial));
	}

	/// <summary>
	/// The bar is expected at 2 after one touch before start and at 3 after two more touches on the
	/// same wheat, with the shower shown.
	/// </summary>
	[Fact]
	public void WheatCollecting()
	{
		GameObject collector = Body("Collector");
		GrowUpFasal crop = collector.AddComponent<GrowUpFasal>();
		crop.sl = Bar(100f);
		crop.shower = Make("Shower");
		crop.levelclear = Make("LevelClearedPanel");
		crop.clearoption = Make("ClearOption");
		GameObject wheat = Body("Wheat", "wheat");
		Frame();
		UnityPlayer.Touch(collector, wheat, "OnTriggerEnter");
		Assert.Equal(2f, crop.sl.value);
		ButtonForSetting.isstart = true;
		UnityPlayer.Touch(collector, wheat, "OnTriggerEnter");
		UnityPlayer.Touch(collector, wheat, "OnTriggerEnter");
		Assert.Equal(3f, crop.sl.value);
		Assert.True(crop.shower.activeSelf);
		// From 68 one touch must not clear the level; LastTouchClears is then given the next
		// wheat, 69, the clear option and the cleared panel, and one interstitial is expected five
		// seconds later.
		crop.sl.value = 68f;
		UnityPlayer.Touch(collector, Body("Wheat69", "wheat"), "OnTriggerEnter");
		Frame();
		Assert.False(crop.clearoption.activeSelf);
		LastTouchClears(collector, Body("Wheat70", "wheat"), crop.sl, 69f, crop.clearoption, crop.levelclear);
		UnityPlayer.Run(5f);
		Assert.Equal(1, Lines(Interstitial));
	}

	/// <summary>
	/// One touch after start destroys the wheat, brings the bar to 2.5 and adds a plant-tagged
	/// object at the wheat's depth: with the wheat at z 4, the second plant found has z 4.
	/// </summary>
	[Fact]
	public void Sowing()
	{
		GameObject seeder = Body("Seeder");
		sropogana sow = seeder.AddComponent<sropogana>();
		sow.plant = Make("Plant", "plant");
		sow.sl = Bar(100f);
		sow.levelclear = Make("LevelClearedPanel");
		sow.clearoption = Make("ClearOption");
		GameObject wheat = Body("Wheat", "wheat");
		wheat.transform.position = new Vector3(3f, 0f, 4f);
		Frame();
		ButtonForSetting.isstart = true;
		UnityPlayer.Touch(seeder, wheat, "OnTriggerEnter");
		Frame();
		Assert.Equal(2.5f, sow.sl.value);
		Assert.False(wheat);
		GameObject[] plants = GameObject.FindGameObjectsWithTag("plant");
		Assert.Equal(2, plants.Length);
		Assert.Equal(4f, plants[1].transform.position.z);
		// LastTouchClears is given 79.5 with this level's clear option and cleared panel.
		LastTouchClears(seeder, Body("LastWheat", "wheat"), sow.sl, 79.5f, sow.clearoption, sow.levelclear);
	}

	/// <summary>
	/// The sprayer is tagged Player and the crop grow, with a SpriteRenderer whose colour the
	/// spraying changes.
	/// </summary>
	[Fact]
	public void Spraying()
	{
		GameObject sprayer = Body("Sprayer", "Player");
		sprayed spray = sprayer.AddComponent<sprayed>();
		spray.sl = Bar(100f);
		spray.levelclear = Make("LevelClearedPanel");
		spray.clearoption = Make("ClearOption");
		spray.ss = Make("SprayParticles");
		GameObject crop = Body("Crop", "grow");
		SpriteRenderer sprite = crop.AddComponent<SpriteRenderer>();
		crop.AddComponent<SprayEffect>();
		Frame();
		ButtonForSetting.isstart = true;
		// Two touches after start bring the bar to 4 and turn on the spray particles, and the
		// sprite keeps full blue while touched.
		UnityPlayer.Touch(sprayer, crop, "OnTriggerEnter");
		UnityPlayer.Touch(sprayer, crop, "OnTriggerEnter");
		Assert.Equal(4f, spray.sl.value);
		Assert.True(spray.ss.activeSelf);
		Assert.Equal(1f, sprite.color.b);
		// Leaving the crop tints it to (1, 0.92, 0.016, 1), the value of Color.yellow.
		UnityPlayer.Touch(sprayer, crop, "OnTriggerExit");
		Assert.Equal(new Color(1f, 0.92f, 0.016f, 1f), sprite.color);
		LastTouchClears(sprayer, crop, spray.sl, 86f, spray.clearoption, spray.levelclear);
	}

	/// <summary>
	/// Starts with the plow machine and connect button hidden and only the first of three progress
	/// cylinders shown.
	/// </summary>
	[Fact]
	public void Plowing()
	{
		GameObject tractor = Body("Tractor");
		AttatchPlowMachine hitch = tractor.AddComponent<AttatchPlowMachine>();
		hitch.PlowMAchine = Body("PlowMachine");
		hitch.PlowMAchine.AddComponent<PlowingLand>();
		connectorbutton connect = Add<connectorbutton>("Connector");
		connect.Buttonsss = Make("ConnectButton");
		CubeScript cylinders = Add<CubeScript>("Cylinders");
		cylinders.cylinders = new[] { Make("Cylinder1"), Make("Cylinder2"), Make("Cylinder3") };
		GameObject attachPoint = Body("AttachPoint", "attach");
		Frame();
		Assert.False(hitch.PlowMAchine.activeSelf);
		Assert.False(connect.Buttonsss.activeSelf);
		Assert.True(cylinders.cylinders[0].activeSelf);
		Assert.False(cylinders.cylinders[1].activeSelf);
		// Staying on the attach-tagged point shows the connect button, and leaving hides it again.
		UnityPlayer.Touch(tractor, attachPoint, "OnTriggerStay");
		Frame();
		Assert.True(connect.Buttonsss.activeSelf);
		UnityPlayer.Touch(tractor, attachPoint, "OnTriggerExit");
		Frame();
		Assert.False(connect.Buttonsss.activeSelf);
		// Pressing connect while on the point does not attach by itself; two later stay calls show
		// the plow machine, set the static counter to 1, advance to the second cylinder and
		// destroy the attach point.
		UnityPlayer.Touch(tractor, attachPoint, "OnTriggerStay");
		connect.buttons();
		Frame();
		Assert.False(hitch.PlowMAchine.activeSelf);
		UnityPlayer.Touch(tractor, attachPoint, "OnTriggerStay");
		UnityPlayer.Touch(tractor, attachPoint, "OnTriggerStay");
		Frame();
		Assert.True(hitch.PlowMAchine.activeSelf);
		Assert.Equal(1, AttatchPlowMachine.counter);
		Assert.True(cylinders.cylinders[1].activeSelf);
		Assert.False(cylinders.cylinders[2].activeSelf);
		Assert.False(attachPoint);
		// A body named plow is removed by the plow machine only after start.
		GameObject furrow = Body("plow");
		UnityPlayer.Touch(hitch.PlowMAchine, furrow, "OnTriggerEnter");
		Frame();
		Assert.True(furrow);
		ButtonForSetting.isstart = true;
		UnityPlayer.Touch(hitch.PlowMAchine, furrow, "OnTriggerEnter");
		Frame();
		Assert.False(furrow);
		// The trolley hitch hides its trolley at first and shows it, with the third cylinder, on
		// entering an attach point.
		level5attactrolley trolleyHitch = Body("Level5Tractor").AddComponent<level5attactrolley>();
		trolleyHitch.PlowMAchine = Make("Trolley");
		UnityPlayer.Run(0.2f);
		Assert.False(trolleyHitch.PlowMAchine.activeSelf);
		UnityPlayer.Touch(trolleyHitch.gameObject, Body("TrolleyPoint", "attach"), "OnTriggerEnter");
		Frame();
		Assert.True(trolleyHitch.PlowMAchine.activeSelf);
		Assert.True(cylinders.cylinders[2].activeSelf);
	}

	/// <summary>
	/// Staying on a trolly-tagged trigger freezes the tractor's Rigidbody and shows the trolley
	/// camera, and the trolley is destroyed within 3 seconds.
	/// </summary>
	[Fact]
	public void TrolleyLoading()
	{
		GameObject tractor = Body("Tractor");
		Rigidbody body = tractor.AddComponent<Rigidbody>();
		TrollyLoad load = tractor.AddComponent<TrollyLoad>();
		load.borya = Make("Sacks");
		load.cam = Make("TrolleyCamera");
		Frame();
		GameObject trolley = Body("Trolley", "trolly");
		UnityPlayer.Touch(tractor, trolley, "OnTriggerStay");
		Assert.True(body.isKinematic);
		Assert.True(load.cam.activeSelf);
		UnityPlayer.Run(3f);
		Assert.False(trolley);
		// Exiting a trolly trigger hides the camera.
		UnityPlayer.Touch(tractor, Body("SecondTrolley", "trolly"), "OnTriggerExit");
		Assert.False(load.cam.activeSelf);
		UnityPlayer.Run(3f);
		// A new stay keeps the body frozen with the sacks hidden at 4.9 seconds; by 5.1 the sacks
		// appear, the body is released and the camera is hidden.
		UnityPlayer.Touch(tractor, Body("ThirdTrolley", "trolly"), "OnTriggerStay");
		UnityPlayer.Run(4.9f);
		Assert.False(load.borya.activeSelf);
		Assert.True(body.isKinematic);
		UnityPlayer.Run(0.2f);
		Assert.True(load.borya.activeSelf);
		Assert.False(body.isKinematic);
		Assert.False(load.cam.activeSelf);
		GameObject fourthTrolley = Body("FourthTrolley", "trolly");
		// Two stays on a fresh trolley freeze the body again and bring the static counter to 3.
		UnityPlayer.Touch(tractor, fourthTrolley, "OnTriggerStay");
		UnityPlayer.Touch(tractor, fourthTrolley, "OnTriggerStay");
		Frame();
		Assert.True(body.isKinematic);
		Assert.Equal(3, AttatchPlowMachine.counter);
		// secondndlevelCler freezes the cart and removes the ClearLevel object it enters.
		GameObject cart = Body("Cart");
		Rigidbody cartBody = cart.AddComponent<Rigidbody>();
		cart.AddComponent<secondndlevelCler>();
		GameObject goal = Body("ClearLevel");
		UnityPlayer.Touch(cart, goal, "OnTriggerEnter");
		Frame();
		Assert.True(cartBody.isKinematic);
		Assert.False(goal);
	}

	/// <summary>
	/// With totaltime 4 and heap speed 1, entering the ghala object freezes the tractor and sets
	/// the counter to 1.
	/// </summary>
	[Fact]
	public void GrainFilling()
	{
		GameObject tractor = Body("Tractor");
		Rigidbody body = tractor.AddComponent<Rigidbody>();
		tractor.AddComponent<danybvharna>().totaltime = 4f;
		Ghalabharna heap = Add<Ghalabharna>("Heap");
		heap.speed = 1f;
		animationforghala pour = Add<animationforghala>("Pour");
		pour.anim = Add<Animator>("PourAnimator");
		pour.particl = Make("GrainParticles");
		mydany store = Add<mydany>("Store");
		store.dany = Make("Dany");
		Frame();
		GameObject sack = Body("ghala");
		UnityPlayer.Touch(tractor, sack, "OnTriggerEnter");
		Assert.True(body.isKinematic);
		Assert.Equal(1, AttatchPlowMachine.counter);
		// At 2.9 seconds the sack is gone and the pour animation is on, but there are no grain
		// particles, no dany and the heap is still height 1.
		UnityPlayer.Run(2.9f);
		Assert.False(sack);
		Assert.True(pour.anim.enabled);
		Assert.False(pour.particl.activeSelf);
		Assert.False(store.dany.activeSelf);
		Assert.Equal(1f, heap.transform.localScale.y);
		// By 3.1 seconds the particles and dany appear and the heap has started growing.
		UnityPlayer.Run(0.2f);
		Assert.True(pour.particl.activeSelf);
		Assert.True(store.dany.activeSelf);
		Assert.True(heap.transform.localScale.y > 1f);
		Assert.True(body.isKinematic);
		// The body is released between 3.1 and 4.1 seconds, and by 10.5 the particles stop with
		// the heap 3.5 to 3.7 high.
		UnityPlayer.Run(1f);
		Assert.False(body.isKinematic);
		UnityPlayer.Run(6.4f);
		Assert.False(pour.particl.activeSelf);
		Assert.InRange(heap.transform.localScale.y, 3.5f, 3.7f);
	}

	/// <summary>
	/// Two Player-tagged touches and one untagged touch leave the plant at scale 5 on every axis.
	/// </summary>
	[Fact]
	public void Watering()
	{
		GameObject plant = Body("Plant");
		plant.AddComponent<afterWatering>();
		GameObject tractor = Body("Tractor", "Player");
		Frame();
		UnityPlayer.Touch(tractor, plant, "OnTriggerEnter");
		UnityPlayer.Touch(tractor, plant, "OnTriggerEnter");
		UnityPlayer.Touch(Body("Crow"), plant, "OnTriggerEnter");
		Assert.Equal(5f, plant.transform.localScale.x);
		Assert.Equal(5f, plant.transform.localScale.y);
		Assert.Equal(5f, plant.transform.localScale.z);
	}

	/// <summary>
	/// SmoothFollow's serialized fields are set through Serialized, and the tractor faces yaw 90.
	/// </summary>
	[Fact]
	public void Cameras()
	{
		GameObject tractor = Body("Tractor", "Player");
		tractor.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
		SmoothFollow follow = Add<SmoothFollow>("Camera");
		Serialized(follow, "target", tractor.transform);
		Serialized(follow, "rotationDamping", 1f);
		Serialized(follow, "heightDamping", 1f);
		// With damping 1 one frame moves only part of the way: yaw 1.8 of 90 and height 0.1 of 5.
		Frame();
		Assert.Equal(1.8f, follow.transform.eulerAngles.y, 3);
		Assert.Equal(0.1f, follow.transform.position.y, 3);
		// With damping 1000 the camera lands in place: 10 units behind the tractor along its
		// facing, 5 above, at yaw 90.
		Serialized(follow, "rotationDamping", 1000f);
		Serialized(follow, "heightDamping", 1000f);
		Frame();
		Assert.Equal(-10f, follow.transform.position.x, 3);
		Assert.Equal(5f, follow.transform.position.y, 3);
		Assert.Equal(0f, follow.transform.position.z, 3);
		Assert.Equal(90f, follow.transform.eulerAngles.y, 3);
		// The shed camera is hidden until a Player-tagged body enters the shed.
		newcam shed = Body("Shed").AddComponent<newcam>();
		shed.cam = Make("ShedCamera");
		Frame();
		Assert.False(shed.cam.activeSelf);
		UnityPlayer.Touch(tractor, shed.gameObject, "OnTriggerEnter");
		Assert.True(shed.cam.activeSelf);
	}

	/// <summary>
	/// At speed 90 one second turns the sun a quarter turn about the origin, from (0, 0, 10) to (0,
	/// -10, 0), with its forward axis pointing straight up.
	/// </summary>
	[Fact]
	public void DayAndGuideArrow()
	{
		EffectsOfDay sun = Add<EffectsOfDay>("Sun");
		sun.speed = 90f;
		sun.transform.position = new Vector3(0f, 0f, 10f);
		aRROWpOINT arrow = Add<aRROWpOINT>("Arrow");
		// The arrow points at the Finish-tagged barn at (10, 0, 0), which from the origin is yaw
		// 90.
		Make("Barn", "Finish").transform.position = new Vector3(10f, 0f, 0f);
		UnityPlayer.Run(1f);
		Assert.Equal(-10f, sun.transform.position.y, 2);
		Assert.Equal(0f, sun.transform.position.z, 2);
		Assert.Equal(1f, (sun.transform.rotation * Vector3.forward).y, 3);
		Assert.Equal(90f, arrow.transform.eulerAngles.y, 3);
	}

	/// <summary>
	/// The builder counts its runs, so the ReloadLevel entry shows up as a second run.
	/// </summary>
	[Fact]
	public void TimedObjects()
	{
		int loads = 0;
		GameObject shown = null;
		GameObject hidden = null;
		GameObject removed = null;
		UnityPlayer.AddScene("Farm", () =>
		{
			loads++;
			shown = Make("Shown", active: false);
			hidden = Make("Hidden");
			removed = Make("Removed");
			Add<TimedObjectActivator>("Activator").entries.entries = new[]
			{
				new TimedObjectActivator.Entry { target = shown, action = TimedObjectActivator.Action.Activate, delay = 1f },
				new TimedObjectActivator.Entry { target = hidden, action = TimedObjectActivator.Action.Deactivate, delay = 1f },
				new TimedObjectActivator.Entry { target = removed, action = TimedObjectActivator.Action.Destroy, delay = 1f },
				new TimedObjectActivator.Entry { action = TimedObjectActivator.Action.ReloadLevel, delay = 2f }
			};
		});
		Application.LoadLevel(0);
		// All three 1 second entries act between 0.9 and 1.1 seconds, and the 2 second reload
		// happens by 2.1.
		UnityPlayer.Run(0.9f);
		Assert.False(shown.activeSelf);
		Assert.True(hidden.activeSelf);
		Assert.True(removed);
		UnityPlayer.Run(0.2f);
		Assert.True(shown.activeSelf);
		Assert.False(hidden.activeSelf);
		Assert.False(removed);
		Assert.Equal(1, loads);
		UnityPlayer.Run(1f);
		Assert.Equal(2, loads);
		// With a 0.5 second timeout the smoke object is destroyed between 0.4 and 0.6 seconds, and
		// with m_DetachChildren set its child survives with no parent.
		TimedObjectDestructor smoke = Add<TimedObjectDestructor>("Smoke");
		Serialized(smoke, "m_TimeOut", 0.5f);
		Serialized(smoke, "m_DetachChildren", true);
		GameObject ember = Make("Ember", parent: smoke.gameObject);
		UnityPlayer.Run(0.4f);
		Assert.True(smoke.gameObject);
		UnityPlayer.Run(0.2f);
		Assert.False(smoke.gameObject);
		Assert.True(ember);
		Assert.Null(ember.transform.parent);
	}
}
