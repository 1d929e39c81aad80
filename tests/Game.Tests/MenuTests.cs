/*
 * Drives the menu scripts through Host. Each test loads a scene, builds the objects a script is
 * wired to, steps frames and sends the messages a tap would. It then checks clip names, audio play
 * counts, PlayerPrefs values, active flags and Time.timeScale. In these tests SoundBoolean set to
 * 1 means muted and InAppAddUnlock set to 1 means ads removed. Helpers build a level button, a
 * paused level and the main menu. Each MainMenu call adds a fresh buttonCode and runs one frame,
 * so repeated calls count as separate starts of the menu.
 */
using UnityEngine;
using Xunit;

/// <summary>The level menu, pause, sound and the main menu.</summary>
public class MenuTests
{
	/// <summary>
	/// The level is appended to the object name, and a tap on LevelButton1 loads level "1" in the
	/// first test. The button gets its own curtain animation.
	/// </summary>
	static LevelButton Button(string level)
	{
		LevelButton button = Host.Make<LevelButton>("LevelButton" + level, typeof(SpriteRenderer), typeof(AudioSource));
		button.curtain = Host.Make("Curtain", typeof(Animation)).GetComponent<Animation>();
		return button;
	}

	[Fact]
	public void An_unlocked_level_button_closes_the_curtain_and_loads_its_level()
	{
		Host.Load("Menu");
		LevelButton button = Button("1");
		// One frame runs before the tap, so the button has gone through a frame of its own first.
		Engine.Step();
		Host.Tap(button);
		Assert.Equal("CurtainClosure", button.curtain.lastPlayed);
		Assert.Equal(1, button.GetComponent<AudioSource>().playCount);
		// The new level must be current within 55 frames, or the assertion inside StepUntilLoaded
		// fails.
		Host.StepUntilLoaded("1", 55);
	}

	[Fact]
	public void A_locked_level_button_ignores_taps_and_D_clears_progress()
	{
		Host.Load("Menu");
		// Key "12" is set to 1 and the sprite is made half grey before any frame runs. The test
		// expects this button to act as locked and to leave that grey colour as it is.
		PlayerPrefs.SetInt("12", 1);
		LevelButton locked = Button("13");
		locked.GetComponent<SpriteRenderer>().color = new Color(0.5f, 0.5f, 0.5f, 1);
		Engine.Step();
		Host.Tap(locked);
		// A hundred frames after the tap, the menu is still the loaded level and no curtain clip
		// has played.
		Engine.Step(100);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Null(locked.curtain.lastPlayed);
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1), locked.GetComponent<SpriteRenderer>().color);
		// Holding D for one frame resets saved progress, so key "12" reads 0 afterwards.
		Input.keysPressed.Add(KeyCode.D);
		Engine.Step();
		Assert.Equal(0, PlayerPrefs.GetInt("12"));
	}

	[Fact]
	public void Muted_a_tap_a_line_or_a_hit_plays_no_sound()
	{
		Host.Load("1");
		// While muted, none of three sources may play: the button tap, a Ball-tagged hit on the
		// target, and a line drawn from (1,1) to (3,3), which Drag sends as one touch frame per
		// phase.
		PlayerPrefs.SetInt("SoundBoolean", 1);
		LevelButton button = Button("1");
		TargetControllerColored target = Host.Make<TargetControllerColored>("Target", typeof(AudioSource));
		target.ballTag = "Ball";
		target.rhombus = Host.Make("Rhombus", typeof(Animation), typeof(SpriteRenderer));
		Host.Make("txtCounter", typeof(UnityEngine.UI.Text));
		DrawingTouchLine drawing = Host.Make<DrawingTouchLine>("Main Camera", typeof(AudioSource));
		drawing.emptyPos = new GameObject("EmptyPos").transform;
		Engine.Step();
		Host.Tap(button);
		Host.Hit(target, Host.Tagged("Ball", "Ball"));
		Host.Drag(1, 1, 3, 3);
		Assert.Equal(0, button.GetComponent<AudioSource>().playCount + target.GetComponent<AudioSource>().playCount + drawing.GetComponent<AudioSource>().playCount);
	}

	[Fact]
	public void The_sliders_page_through_the_level_pages_in_a_ring_and_open_and_close_the_start_screen()
	{
		Host.Load("Menu");
		// The array is sized 68 so that parts[i] holds part i for i from 1 to 67, and index 0
		// stays null. Only part1 starts active. Both sliders get the same 67 objects by reflection
		// on their public fields part1 to part67.
		GameObject[] parts = new GameObject[68];
		SliderLR left = Host.Make<SliderLR>("LeftSlider", typeof(SpriteRenderer), typeof(AudioSource));
		SliderLR right = Host.Make<SliderLR>("RightSlider", typeof(SpriteRenderer), typeof(AudioSource));
		for (int i = 1; i <= 67; i++)
		{
			parts[i] = new GameObject("part" + i);
			parts[i].SetActive(i == 1);
			typeof(SliderLR).GetField("part" + i).SetValue(left, parts[i]);
			typeof(SliderLR).GetField("part" + i).SetValue(right, parts[i]);
		}
		// Paging wraps both ways. Right from 1 shows 2, left twice goes 2 to 1 to 67, and right
		// from 67 wraps back to 1.
		Host.Tap(right);
		Assert.True(parts[2].activeSelf && !parts[1].activeSelf && !parts[3].activeSelf);
		Host.Tap(left);
		Host.Tap(left);
		Assert.True(parts[67].activeSelf && !parts[1].activeSelf);
		Host.Tap(right);
		Assert.True(parts[1].activeSelf && !parts[67].activeSelf);
		// A mouse-up with no mouse-down before it must not turn the page.
		right.gameObject.SendMessage("OnMouseUp");
		Assert.True(parts[1].activeSelf);

		// Both vertical sliders drive one shared animation. lastPlayed keeps only the newest clip,
		// so each assertion checks the clip of the message just sent.
		Animation screen = Host.Make("StartScreen", typeof(Animation)).GetComponent<Animation>();
		Host.Make<SliderUD>("SliderUp", typeof(AudioSource)).startScreen = screen;
		Host.Make<SliderUD>("SliderDown", typeof(AudioSource)).startScreen = screen;
		GameObject.Find("SliderUp").SendMessage("OnMouseDown");
		Assert.Equal("StartScreenOpen", screen.lastPlayed);
		GameObject.Find("SliderDown").SendMessage("OnMouseDown");
		Assert.Equal("StartScreenClosure", screen.lastPlayed);
	}

	/// <summary>
	/// Loads level 5 with an Undo animator and a pause button whose four pause-menu objects start
	/// inactive, while UndoButton is left active. One frame runs before returning, and after it the
	/// Undo animator is expected to be disabled.
	/// </summary>
	static PauseButton PauseScene()
	{
		Host.Load("5");
		Host.Make("Undo", typeof(Animator));
		PauseButton pause = Host.Make<PauseButton>("Pause", typeof(AudioSource), typeof(SpriteRenderer), typeof(CircleCollider2D));
		pause.restartButton = new GameObject("Restart");
		pause.smallPlayButton = new GameObject("SmallPlay");
		pause.menuButton = new GameObject("Menu");
		pause.blackLine = new GameObject("BlackLine");
		pause.UndoButton = new GameObject("UndoButton");
		foreach (GameObject g in new[] { pause.restartButton, pause.smallPlayButton, pause.menuButton, pause.blackLine })
			g.SetActive(false);
		Engine.Step();
		return pause;
	}

	[Fact]
	public void Pausing_stops_time_shows_the_pause_buttons_and_an_interstitial()
	{
		PauseButton pause = PauseScene();
		Assert.False(GameObject.Find("Undo").GetComponent<Animator>().enabled);
		// A press freezes time, shows all four hidden objects, hides the button's own sprite and
		// collider and shows exactly one interstitial.
		pause.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(0, Time.timeScale);
		Assert.True(pause.restartButton.activeSelf && pause.smallPlayButton.activeSelf && pause.menuButton.activeSelf && pause.blackLine.activeSelf);
		Assert.False(pause.GetComponent<SpriteRenderer>().enabled || pause.GetComponent<CircleCollider2D>().enabled);
		Assert.Equal(1, AdmobVNTIS_Interstitial.timesShown);
	}

	[Fact]
	public void Pausing_shows_no_interstitial_once_ads_are_removed_muted_or_not()
	{
		// Three presses follow: ads removed and unmuted, then ads removed and muted, then ads back
		// and muted. Only the third shows an interstitial and only the first plays the click, so
		// timesShown and playCount each end at 1.
		PauseButton pause = PauseScene();
		PlayerPrefs.SetInt("InAppAddUnlock", 1);
		pause.gameObject.SendMessage("OnMouseDown");
		PlayerPrefs.SetInt("SoundBoolean", 1);
		pause.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(0, AdmobVNTIS_Interstitial.timesShown);
		PlayerPrefs.SetInt("InAppAddUnlock", 0);
		pause.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(1, AdmobVNTIS_Interstitial.timesShown);
		Assert.Equal(1, pause.GetComponent<AudioSource>().playCount);
	}

	[Fact]
	public void Restart_reloads_the_level_menu_loads_the_menu_the_popup_closes_and_help_is_found()
	{
		Host.Load("5");
		Host.Make("Curtain", typeof(Animation));
		RestartButton restart = Host.Make<RestartButton>("Restart", typeof(AudioSource));
		Engine.Step();
		// Time is frozen first, so the tap is shown to set timeScale back to 1.
		Time.timeScale = 0;
		Host.Tap(restart);
		Assert.Equal(1, Time.timeScale);
		// The reload completes between 45 and 55 frames after the tap. The restart object still
		// exists after 45 frames and has been destroyed after 10 more, because a destroyed Unity
		// object converts to false.
		Engine.Step(45);
		Assert.True(restart);
		Engine.Step(10);
		Assert.False(restart);
		Assert.Equal(5, Application.loadedLevel);

		// The reload destroyed the first curtain, so a new one is built along with the menu,
		// popup, close, small-play and help objects.
		Host.Make("Curtain", typeof(Animation));
		MenuButton menu = Host.Make<MenuButton>("MenuButton", typeof(AudioSource));
		GameObject popup = new GameObject("PopUp");
		disablepopup close = Host.Make<disablepopup>("Close");
		SmallPlayButton small = Host.Make<SmallPlayButton>("SmallPlay");
		GameObject help = new GameObject("HelpButton");
		Engine.Step();
		// SmallPlayButton picks up the object named HelpButton during its first frame, and
		// Assert.Same checks that it is that exact instance.
		Assert.Same(help, small.HelpButton);
		Time.timeScale = 0;
		// close has no field pointing at PopUp, yet its mouse-down deactivates the object with
		// that name and unfreezes time.
		close.gameObject.SendMessage("OnMouseDown");
		Assert.False(popup.activeSelf);
		Assert.Equal(1, Time.timeScale);
		Host.Tap(menu);
		Host.StepUntilLoaded("Menu", 55);
	}

	[Fact]
	public void The_sound_button_mutes_and_unmutes_once_its_cooldown_is_over_and_the_control_is_saved()
	{
		Host.Load("Menu");
		SoundButton sound = Host.Make<SoundButton>("Sound", typeof(SpriteRenderer), typeof(AudioSource));
		// Eleven frames pass before the first press and again between the second and third. The
		// second press comes right after the first, inside the cooldown, and changes nothing.
		Engine.Step(11);
		sound.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(1, PlayerPrefs.GetInt("SoundBoolean"));
		Assert.Equal(0.3f, sound.GetComponent<SpriteRenderer>().color.a);
		sound.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(1, PlayerPrefs.GetInt("SoundBoolean"));
		Engine.Step(11);
		sound.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(0, PlayerPrefs.GetInt("SoundBoolean"));
		Assert.Equal(1, sound.GetComponent<SpriteRenderer>().color.a);

		SelectControl control = Host.Make<SelectControl>("Control");
		Engine.Step();
		// With touch and mouse left as they start, SelectControl saves 2 under Control after one
		// frame. Setting touch on and mouse off makes it save 1.
		Assert.Equal(2, PlayerPrefs.GetInt("Control"));
		control.touch = true;
		control.mouse = false;
		Engine.Step();
		Assert.Equal(1, PlayerPrefs.GetInt("Control"));
	}

	/// <summary>
	/// Adds a fresh buttonCode with its quit, rate-us, levels, start-screen and slide objects, with
	/// rate-us starting inactive, then runs one frame.
	/// </summary>
	static buttonCode MainMenu()
	{
		buttonCode code = Host.Make<buttonCode>("ButtonCode");
		code.quit = new GameObject("Quit");
		code.rateUsObject = new GameObject("RateUs");
		code.rateUsObject.SetActive(false);
		code.Levels = new GameObject("Levels");
		code.StartScreen = new GameObject("StartScreen");
		code.slide = new GameObject("Slide");
		Engine.Step();
		return code;
	}

	[Fact]
	public void The_main_menu_asks_for_a_rating_every_fourth_start_and_links_to_the_store()
	{
		Host.Load("Menu");
		// The first three starts since Load show no prompt and the fourth does, with the quit
		// dialog hidden.
		for (int start = 1; start <= 3; start++)
			Assert.False(MainMenu().rateUsObject.activeSelf);
		buttonCode code = MainMenu();
		Assert.True(code.rateUsObject.activeSelf);
		Assert.False(code.quit.activeSelf);
		// rate and more each open one URL, two in all.
		code.rate();
		code.more();
		Assert.Equal(2, Application.openedURLs.Count);

		buttonClick later = Host.Make<buttonClick>("Later");
		later.genral = "later";
		later.rateUsObject = code.rateUsObject;
		// Later hides the prompt and leaves rateUsKey at 0. Yes then opens a third URL, and after
		// it four more starts never show the prompt.
		later.gameObject.SendMessage("OnMouseDown");
		Assert.False(code.rateUsObject.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("rateUsKey"));
		buttonClick yes = Host.Make<buttonClick>("Yes");
		yes.genral = "yes";
		yes.rateUsObject = code.rateUsObject;
		yes.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(3, Application.openedURLs.Count);
		for (int start = 1; start <= 4; start++)
			Assert.False(MainMenu().rateUsObject.activeSelf);
	}

	[Fact]
	public void Escape_opens_and_closes_the_quit_dialog_and_yes_shows_the_ad_once_then_quits()
	{
		Host.Load("Menu");
		buttonCode code = MainMenu();
		// Each Escape press is added for one frame. The first shows the quit dialog and scales
		// Levels to zero. The second hides the dialog and restores slide to scale one.
		Input.keysPressed.Add(KeyCode.Escape);
		Engine.Step();
		Assert.True(code.quit.activeSelf);
		Assert.Equal(new Vector3(0, 0, 0), code.Levels.transform.localScale);
		Input.keysPressed.Add(KeyCode.Escape);
		Engine.Step();
		Assert.False(code.quit.activeSelf);
		Assert.Equal(new Vector3(1, 1, 1), code.slide.transform.localScale);
		// The first yes shows the interstitial without quitting. The second yes quits and shows no
		// second ad.
		code.yes();
		Assert.Equal(1, AdmobVNTIS_Interstitial.timesShown);
		Assert.False(Application.quitCalled);
		code.yes();
		Assert.True(Application.quitCalled);
		Assert.Equal(1, AdmobVNTIS_Interstitial.timesShown);
		// no hides the dialog even when it was switched on directly.
		code.quit.SetActive(true);
		code.no();
		Assert.False(code.quit.activeSelf);
	}
}
