/*
 * Plays each job of the game end to end, starting from level 0, and checks what the player would
 * see and hear. Play restarts the program and then More hands it one space-separated step at a
 * time, such as a button name, "wait:3", "key:Fire1" or "click:x,y". The checks then read scene
 * objects by name with Get and Count, and read Engine.Said, the list of lines the host writes.
 * Every test changes static state, such as Time.timeScale, PlayerPrefs values and the mode flags,
 * so the tests must run one after another.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>One test a job, played from level 0 through the levels that example/ builds.</summary>
public class JobTests
{
	/// <summary>
	/// Taps QuickGame, then a mode, waits for plane selection to load, then taps Begin and waits
	/// for the play level to load; the next steps act inside that level.
	/// </summary>
	public const string ToClassic = "QuickGame Classic wait:3 Begin wait:3";
	public const string ToModern = "QuickGame Modern wait:3 Begin wait:3";

	/// <summary>
	/// Program.Start comes first, so each test begins from a fresh run at level 0 and not from
	/// where the last test left off.
	/// </summary>
	internal static void Play (string steps)
	{
		Program.Start ();
		More (steps);
	}

	/// <summary>
	/// Splitting on a single space means an empty string gives one empty step, which Play("") still
	/// passes to Program.Do.
	/// </summary>
	internal static void More (string steps)
	{
		foreach (string step in steps.Split (' '))
			Program.Do (step);
	}

	/// <summary>
	/// Both the object name and the component type must match the scene; Get is only for objects
	/// the test knows are there.
	/// </summary>
	internal static T Get<T> (string name) where T : Component
	{
		return GameObject.Find (name).GetComponent<T> ();
	}

	/// <summary>
	/// Spawned copies are named with a "(Clone)" suffix, so callers pass names such as
	/// "Bullet(Clone)".
	/// </summary>
	internal static int Count (string name)
	{
		return Engine.Objects.Count (go => go.name == name);
	}

	/// <summary>
	/// Matches by prefix, because the rest of the ad line can vary; tests compare counts taken
	/// before and after a step.
	/// </summary>
	internal static int Ads ()
	{
		return Engine.Said.Count (line => line.StartsWith ("Interstitial ad shown"));
	}

	[Fact]
	public void IntroTypesTheWelcomeWithTheTypingClip ()
	{
		// At 1.9 seconds the label must still be empty, and one second later typing has begun;
		// this brackets the start of the typing.
		Play ("wait:1.9");
		Assert.Equal ("", Get<dfRichTextLabel> ("IntroLabel").Text);
		More ("wait:1");
		AudioSource audio = Get<AudioSource> ("HowToPlay");
		Assert.StartsWith ("Hello and Welcome", Get<dfRichTextLabel> ("IntroLabel").Text);
		Assert.True (audio.isPlaying && audio.loop);
		Assert.Equal ("LongTyping", audio.clip.name);
		// After 11 more seconds the whole text has been typed and the looping typing clip has
		// stopped.
		More ("wait:11");
		Assert.EndsWith ("Tap More Games.", Get<dfRichTextLabel> ("IntroLabel").Text);
		Assert.False (audio.isPlaying);
	}

	[Fact]
	public void HowToPlayTypesTheHelpWhileItsButtonIsDisabled ()
	{
		// The second HowToPlay tap comes while typing is running and must be refused, which the
		// "can't be tapped" line shows.
		Play ("wait:3 HowToPlay HowToPlay");
		Assert.False (Get<dfRichTextLabel> ("IntroLabel").IsVisible);
		Assert.True (Get<dfRichTextLabel> ("HowToPlayLabel").IsVisible);
		Assert.Equal ("ButtonPress", Get<AudioSource> ("HowToPlay").clip.name);
		Assert.Contains ("HowToPlay can't be tapped", Engine.Said);
		More ("wait:10");
		Assert.StartsWith ("Use Joystick", Get<dfRichTextLabel> ("HowToPlayLabel").Text);
		Assert.True (Get<dfButton> ("HowToPlay").IsEnabled);
	}

	[Fact]
	public void ModeLabelsAppearAtTheirTimes ()
	{
		// Each label is checked hidden just before its time and shown 0.2 seconds after it. For
		// the second label, now is 1.1, so the step waits 3 - 0.1 - 1.1 = 1.8, checks that the
		// label is hidden, then waits 0.2 and checks that it is shown; now then becomes 3.1.
		Play ("wait:0.8");
		float now = 0.9f;
		float[] times = { 1, 3, 6, 10, 15 };
		for (int i = 0; i < 5; i++) {
			More ("wait:" + (times [i] - 0.1f - now));
			Assert.False (Get<dfRichTextLabel> ("ModeLabel" + (i + 1)).IsVisible);
			More ("wait:0.2");
			Assert.True (Get<dfRichTextLabel> ("ModeLabel" + (i + 1)).IsVisible);
			now = times [i] + 0.1f;
		}
	}

	[Fact]
	public void QuickGameShowsTheModeButtons ()
	{
		// The Classic tap comes before QuickGame, while the mode buttons are hidden, so it must
		// not select a mode. Opacity between 0.01 and 0.5 shows that the buttons' fade-in tween
		// has started but not finished.
		Play ("Classic QuickGame MoreGames");
		Assert.False (ModesStaticVariables.ClassicSelected);
		Assert.False (Get<dfPanel> ("ModesLabelPanel").IsVisible);
		Assert.True (Get<dfPanel> ("ModesButtonPanel").IsVisible);
		Assert.All (new[] { "Classic", "Modern", "Invasion", "Blend" }, mode => Assert.InRange (Get<dfButton> (mode).Opacity, 0.01f, 0.5f));
		Assert.True (Get<AudioSource> ("QuickGameEvents").isPlaying);
		// The More Games URL is empty in this build, so the host logs an empty quoted URL.
		Assert.Contains ("Opened URL \"\"", Engine.Said);
	}

	[Fact]
	public void ChoosingAModeLoadsPlaneSelection ()
	{
		Play ("QuickGame Classic");
		Assert.True (ModesStaticVariables.ClassicSelected);
		Assert.False (Get<dfPanel> ("MainPanel").IsEnabled);
		Assert.False (Get<dfPanel> ("ModesButtonPanel").IsEnabled);
		Assert.True (Get<AudioSource> ("ProgressBarScript").isPlaying);
		// The bar is only visible after a short delay; three more seconds then give the load time
		// to reach level 1.
		More ("wait:0.3");
		Assert.True (Get<dfProgressBar> ("ProgressBar").IsVisible);
		More ("wait:3");
		Assert.Equal (1, Application.loadedLevel);
	}

	[Theory]
	[InlineData ("Classic", "Old")]
	[InlineData ("Blend", "Old")]
	[InlineData ("Modern", "Miarge")]
	[InlineData ("Invasion", "Bird")]
	public void PlaneSelectionShowsTheModesPlane (string mode, string plane)
	{
		Play ("QuickGame " + mode + " wait:3");
		// Exactly one sprite may be visible, so the check runs over all five names, not only the
		// expected one.
		foreach (string sprite in new[] { "F16", "Bird", "Old", "Miarge", "SpaceTick" })
			Assert.Equal (sprite == plane, Get<dfTextureSprite> (sprite).IsVisible);
	}

	[Theory]
	[InlineData ("Modern", "Your Mission is to Destroy as Many Jet")]
	[InlineData ("Classic", "We are Going Through War")]
	[InlineData ("Invasion", "Out of No Where")]
	[InlineData ("Blend", "This Mode is Mixture")]
	public void MissionBriefingTypesTheModesBriefing (string mode, string briefing)
	{
		// The extra 2.1 seconds let the plane selection intro finish before MissionBriefing is
		// tapped. The other labels must then be hidden and the button disabled until typing ends.
		Play ("QuickGame " + mode + " wait:3 wait:2.1 MissionBriefing");
		Assert.All (new[] { "Richlabel2", "Richlabel3", "Richlabel4" }, label => Assert.False (Get<dfRichTextLabel> (label).IsVisible));
		Assert.False (Get<dfButton> ("MissionBriefing").IsEnabled);
		More ("wait:0.3");
		AudioSource audio = Get<AudioSource> ("MissionBriefing");
		Assert.True (audio.isPlaying && audio.loop);
		Assert.Equal ("LongTyping", audio.clip.name);
		More ("wait:12");
		Assert.StartsWith (briefing, Get<dfRichTextLabel> ("BriefingLabel").Text);
		Assert.True (Get<dfButton> ("MissionBriefing").IsEnabled);
		Assert.False (audio.isPlaying);
	}

	[Fact]
	public void TypingIsSilentUntilTheStartClipHasEnded ()
	{
		// Tapped after only one second, while the start clip is still playing: the text is already
		// typing, but the looping typing sound has not taken over.
		Play ("QuickGame Modern wait:1 MissionBriefing wait:0.3");
		Assert.False (Get<AudioSource> ("MissionBriefing").loop);
		Assert.NotEqual ("", Get<dfRichTextLabel> ("BriefingLabel").Text);
	}

	[Theory]
	[InlineData ("Classic", 2, "Old")]
	[InlineData ("Modern", 3, "Mirage")]
	[InlineData ("Invasion", 4, "Bird")]
	[InlineData ("Blend", 5, "Old")]
	public void BeginLoadsTheModesLevel (string mode, int level, string plane)
	{
		Play ("QuickGame " + mode + " wait:3 Begin");
		// All three buttons are disabled at once, so that no other tap can start a second load
		// while the level loads.
		Assert.All (new[] { "Begin", "MissionBriefing", "BackButtonFormSelectionTOMainMenu" }, button => Assert.False (Get<dfButton> (button).IsEnabled));
		Assert.Equal (plane, planeSelection2.planeSelectedForPlaying);
		More ("wait:3");
		Assert.Equal (level, Application.loadedLevel);
	}

	[Fact]
	public void LevelStartSpawnsTheJetAndSetsTheScene ()
	{
		Play (ToModern);
		Assert.NotNull (GameObject.Find ("ModernUI"));
		Assert.All (new[] { "ClassicUI", "InvasionUI", "BlendUI" }, ui => Assert.Null (GameObject.Find (ui)));
		GameObject jet = GameObject.FindGameObjectWithTag ("Player");
		Assert.Equal ("Mirage(Clone)", jet.name);
		AudioSource engine = Get<AudioSource> ("FlightCamera");
		Assert.True (engine.isPlaying);
		Assert.Equal (0.1f, engine.volume);
		Assert.Equal (0.7f, Get<AudioSource> ("BackgroundSound").volume);
		Assert.False (Get<dfButton> ("CockpitOutside").IsVisible);
		// Moving the jet and then letting one short frame run shows the camera following it. With
		// the jet at (100, 0, 0), the camera sits at (100, 5, -20), an offset of (0, 5, -20).
		jet.transform.position = new Vector3 (100, 0, 0);
		More ("wait:0.01");
		Assert.Equal ("(100, 5, -20)", GameObject.Find ("FlightCamera").transform.position.ToString ());
	}

	[Fact]
	public void AsteroidsAreScatteredInsideTheRanges ()
	{
		Play (ToClassic);
		GameObject[] asteroids = Engine.Objects.Where (go => go.name == "Asteroid(Clone)").ToArray ();
		Assert.Equal (10, asteroids.Length);
		foreach (GameObject asteroid in asteroids) {
			Vector3 at = asteroid.transform.position, scale = asteroid.transform.localScale;
			// Random.Range excludes its maximum, so positions drawn from -500 to 500 land in
			// -500..499, and scales stay from 8 to 14.
			Assert.All (new[] { at.x, at.y, at.z }, v => Assert.InRange (v, -500, 499));
			Assert.InRange (scale.x, 8, 14);
			Assert.True (scale.x == scale.y && scale.y == scale.z && asteroid.isStatic);
		}
	}

	[Fact]
	public void FireButtonsAndKeysLaunchWeapons ()
	{
		Play (ToModern + " Magnum RocketFire");
		Assert.Equal (1, Count ("Bullet(Clone)"));
		Assert.Equal (1, Count ("Rocket(Clone)"));
		// The keys repeat what the buttons do, so each count rises from one to two.
		More ("key:Fire1 key:Fire2");
		Assert.Equal (2, Count ("Bullet(Clone)"));
		Assert.Equal (2, Count ("Rocket(Clone)"));
	}

	[Fact]
	public void OnScreenSwitchChangesTheWeaponThatFireLaunches ()
	{
		// Points are screen pixels on the fixed 1920 by 1080 screen; GUI.Button divides by
		// GUI.matrix's scale before the hit test. The first click fires a bullet. The click at
		// 1500,931 switches the weapon, so the same fire point then adds a rocket and no second
		// bullet.
		Play (ToModern + " click:1755,904");
		Assert.Equal (1, Count ("Bullet(Clone)"));
		More ("click:1500,931 click:1755,904");
		Assert.Equal (1, Count ("Bullet(Clone)"));
		Assert.Equal (1, Count ("Rocket(Clone)"));
	}

	[Fact]
	public void CockpitButtonAndJumpSwitchTheView ()
	{
		Play (ToClassic + " CockpitOutside");
		FlightView view = Get<FlightView> ("FlightCamera");
		Assert.Equal (NavMode.Cockpit, view.Mode);
		More ("key:Jump");
		Assert.Equal (NavMode.Third, view.Mode);
	}

	[Fact]
	public void PauseStopsTimeAndShowsTheMenuAndResumeUndoesIt ()
	{
		Play (ToClassic);
		// The ad count is taken after the level start, so that only the ad shown by pausing is
		// counted.
		int ads = Ads ();
		More ("Pause wait:2");
		Assert.Equal (0, Time.timeScale);
		Assert.Equal ("Game Paused", Get<dfRichTextLabel> ("LabelGameOverOrPause").Text);
		Assert.Equal (1, Get<dfPanel> ("PausePanelInner").Opacity);
		// Every AudioSource in the scene must be muted while paused and unmuted after Resume, and
		// the radar must be hidden and then shown again.
		Assert.All (Object.FindObjectsOfType<AudioSource> (), audio => Assert.True (audio.mute));
		Assert.False (GameObject.FindGameObjectWithTag ("Player").GetComponent<RadarSystem> ().Show);
		Assert.Equal (ads + 1, Ads ());
		More ("Resume wait:2");
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (0, Get<dfPanel> ("PausePanelInner").Opacity);
		Assert.All (Object.FindObjectsOfType<AudioSource> (), audio => Assert.False (audio.mute));
		Assert.True (GameObject.FindGameObjectWithTag ("Player").GetComponent<RadarSystem> ().Show);
	}

	[Fact]
	public void QuitDialogNoClosesItAndYesQuits ()
	{
		Play (ToClassic + " Pause No wait:1");
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (0, Get<dfButton> ("Yes").Opacity);
		Assert.All (Object.FindObjectsOfType<AudioSource> (), audio => Assert.False (audio.mute));
		int ads = Ads ();
		More ("Yes");
		Assert.Equal (ads + 1, Ads ());
		Assert.True (Engine.HasQuit);
		// Play restarts the run, so Yes here is tapped on the main menu; the test expects only
		// that start's single ad line, and that quitting still happens.
		Play ("Yes");
		Assert.Equal (1, Ads ());
		Assert.True (Engine.HasQuit);
	}

	[Fact]
	public void RestartReloadsTheLevelAndMainMenuGoesBack ()
	{
		Play (ToClassic + " Pause Restart");
		Assert.Equal (1, Time.timeScale);
		Assert.False (Get<dfPanel> ("PausePanel").IsEnabled);
		Assert.All (Object.FindObjectsOfType<AudioSource> (), audio => Assert.False (audio.mute));
		More ("wait:3");
		// Restart must load level 2 a second time, so the log holds two such lines; MainMenu then
		// returns to level 0 and clears the Classic flag.
		Assert.Equal (2, Engine.Said.Count (line => line == "Loaded level 2"));
		Assert.Equal ("Old(Clone)", GameObject.FindGameObjectWithTag ("Player").name);
		More ("Pause MainMenu wait:3");
		Assert.Equal (0, Application.loadedLevel);
		Assert.False (ModesStaticVariables.ClassicSelected);
	}

	[Fact]
	public void CrashEndsTheGame ()
	{
		Play (ToClassic);
		int ads = Ads ();
		// Ends the flight with a crash: the Player-tagged jet must be gone, and each end-of-game
		// button must be fully shown and usable.
		More ("crash wait:1");
		Assert.Equal (ads + 1, Ads ());
		Assert.Null (GameObject.FindGameObjectWithTag ("Player"));
		foreach (string button in new[] { "Restart", "MainMenu", "Share", "HighScore" }) {
			dfTextureSprite sprite = Get<dfTextureSprite> (button);
			Assert.True (sprite.IsEnabled && sprite.IsInteractive);
			Assert.Equal (1, sprite.Opacity);
		}
	}

	[Fact]
	public void QualityBoxesClearEachOtherAndRecordTheChoice ()
	{
		// Checking High, then Med, then Low leaves only Low checked. Each box saves its own key,
		// with OffOn saving under "reflectOnOff", and the keys of the cleared boxes are set to 0.
		Play ("HighOn MedOn LowOn");
		Assert.Equal (new[] { false, false, false, true }, new[] { "OffOn", "HighOn", "MedOn", "LowOn" }.Select (box => Get<dfCheckbox> (box).IsChecked));
		Assert.Equal (new[] { 0, 0, 0, 1 }, new[] { "reflectOnOff", "HighOn", "MedOn", "LowOn" }.Select (PlayerPrefs.GetInt));
		More ("OffOn");
		Assert.False (Get<dfCheckbox> ("LowOn").IsChecked);
	}

	[Fact]
	public void OtherGamesOpenTheirStorePages ()
	{
		// Taps the buttons named a and b, and expects one store page to be opened for each.
		Play ("a b");
		Assert.Contains ("Opened URL \"https://play.google.com/store/apps/details?id=com.example.tattoomakergame\"", Engine.Said);
		Assert.Contains ("Opened URL \"https://play.google.com/store/apps/details?id=com.example.snakesandladders\"", Engine.Said);
	}

	[Fact]
	public void AnAdIsShownAtEachLevelStart ()
	{
		// One ad is shown on the main menu, one on plane selection, and one on the play level, so
		// the count goes 1, 2, 3.
		Play ("");
		Assert.Equal (1, Ads ());
		More ("QuickGame Classic wait:3");
		Assert.Equal (2, Ads ());
		More ("Begin wait:3");
		Assert.Equal (3, Ads ());
	}
}
