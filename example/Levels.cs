using UnityEngine;

/// <summary>
/// The six levels in code, in place of the engine's scenes: the objects the scripts find, their
/// inspector values and the handler wiring. 0 main menu, 1 plane selection, 2-5 the modes.
/// </summary>
public static class Levels
{
	public static void Register ()
	{
		Engine.Register (0, MainMenu);
		Engine.Register (1, PlaneSelection);
		for (int level = 2; level <= 5; level++)
			Engine.Register (level, Playing);
	}

	static void MainMenu ()
	{
		dfPanel main = Control<dfPanel> ("MainPanel", null);
		dfPanel labels = Control<dfPanel> ("ModesLabelPanel", main);
		dfPanel buttons = Control<dfPanel> ("ModesButtonPanel", main);

		QuickGameEvents quick = Script<QuickGameEvents> ("QuickGameEvents", Click ());
		ProgressBarScript progress = Script<ProgressBarScript> ("ProgressBarScript", Click ());
		progress.p1 = Control<dfProgressBar> ("ProgressBar", null);
		foreach (string name in new[] { "QuickGame", "MoreGames", "Share" })
			Wire (Control<dfButton> (name, main), quick.OnMouseDown, quick.OnMouseUp);
		foreach (string mode in new[] { "Classic", "Modern", "Invasion", "Blend" }) {
			dfButton button = Control<dfButton> (mode, buttons, 2, 0);
			Wire (button, quick.OnMouseDown, quick.OnMouseUp);
			Wire (button, progress.OnMouseDown, progress.OnMouseUp);
		}

		dfButton howToPlay = Control<dfButton> ("HowToPlay", main);
		howToPlay.gameObject.AddComponent<AudioSource> ();
		HowToPlayButton help = howToPlay.gameObject.AddComponent<HowToPlayButton> ();
		help.OnStartLabel = Control<dfRichTextLabel> ("IntroLabel", main);
		help.howToPlayLabel = Control<dfRichTextLabel> ("HowToPlayLabel", main);
		Wire (howToPlay, null, help.OnMouseUp);

		ModesScript modes = Script<ModesScript> ("ModesScript", null);
		modes.labels = new dfRichTextLabel[5];
		for (int i = 0; i < 5; i++)
			modes.labels [i] = Control<dfRichTextLabel> ("ModeLabel" + (i + 1), labels);
		Script<ModesStaticVariables> ("ModesStaticVariables", null);

		QualityAssetOptions quality = Script<QualityAssetOptions> ("QualityAssetOptions", null);
		Control<dfCheckbox> ("OffOn", main).CheckChanged += (box, on) => quality.checkOff ((dfCheckbox)box, on);
		Control<dfCheckbox> ("HighOn", main).CheckChanged += (box, on) => quality.checkHigh ((dfCheckbox)box, on);
		Control<dfCheckbox> ("MedOn", main).CheckChanged += (box, on) => quality.checkMed ((dfCheckbox)box, on);
		Control<dfCheckbox> ("LowOn", main).CheckChanged += (box, on) => quality.checkLow ((dfCheckbox)box, on);

		WelsaTraGameAdd games = Script<WelsaTraGameAdd> ("WelsaTraGameAdd", null);
		Wire (Control<dfButton> ("a", main), null, games.OnMouseUp);
		Wire (Control<dfButton> ("b", main), null, games.OnMouseUp);

		YesNoscriptLevelOneZero quit = Script<YesNoscriptLevelOneZero> ("YesNoscriptLevelOneZero", null);
		QuitDialog (quit.OnMouseUp);
	}

	static void PlaneSelection ()
	{
		GameObject camera = new GameObject ("UI Camera");
		camera.AddComponent<AudioSource> ();
		camera.AddComponent<planeSelection2> ();
		ProgressBarScript progress = camera.AddComponent<ProgressBarScript> ();
		progress.p1 = Control<dfProgressBar> ("ProgressBar", null);
		foreach (string plane in new[] { "F16", "Bird", "Old", "Miarge", "SpaceTick" })
			Control<dfTextureSprite> (plane, null);
		for (int i = 2; i <= 4; i++)
			Control<dfRichTextLabel> ("Richlabel" + i, null);

		dfButton briefingButton = Control<dfButton> ("MissionBriefing", null);
		briefingButton.gameObject.AddComponent<AudioSource> ();
		MissionBriefing briefing = briefingButton.gameObject.AddComponent<MissionBriefing> ();
		briefing.OnStartLabel = Control<dfRichTextLabel> ("BriefingLabel", null);
		Wire (briefingButton, briefing.OnMouseDown, briefing.OnMouseUp);
		Control<dfButton> ("BackButtonFormSelectionTOMainMenu", null);
		Wire (Control<dfButton> ("Begin", null), progress.OnMouseDown, progress.OnMouseUp);

		Script<DetailsInPlaying> ("Details", Clip ("MissionIntro", 2));
	}

	static void Playing ()
	{
		foreach (string ui in new[] { "ModernUI", "ClassicUI", "InvasionUI", "BlendUI" })
			new GameObject (ui);
		Script<UISelectionScript> ("UISelectionScript", null);

		PlayerPlaneInstansiationOnStartOfPlayingAnyLevel planes = Script<PlayerPlaneInstansiationOnStartOfPlayingAnyLevel> ("PlayerPlane", null);
		planes.jets = new GameObject[5];
		string[] jets = { "Bird", "Old", "Alien", "F16", "Mirage" };
		for (int i = 0; i < jets.Length; i++)
			planes.jets [i] = Jet (jets [i]);
		planes.jetSounds = new[] { Clip ("JetEngine", 3), Clip ("PropellerEngine", 3), Clip ("AlienEngine", 3) };
		new GameObject ("BackgroundSound").AddComponent<AudioSource> ().clip = Clip ("BackgroundMusic", 60);
		GameObject flightCamera = new GameObject ("FlightCamera");
		flightCamera.AddComponent<AudioSource> ().loop = true;
		flightCamera.AddComponent<AudioListener> ();
		flightCamera.AddComponent<FlightView> ();

		random asteroids = Script<random> ("Asteroids", null);
		asteroids.minX = asteroids.minY = asteroids.minZ = -500;
		asteroids.maxX = asteroids.maxY = asteroids.maxZ = 500;
		asteroids.Amount = 10;
		asteroids.tempObejct = new[] { Engine.Prefab ("Asteroid") };

		playingControls controls = Script<playingControls> ("PlayingControls", null);
		dfPanel hud = Control<dfPanel> ("MainMenupanel", null);
		foreach (string name in new[] { "Magnum", "RocketFire", "CockpitOutside", "Pause" })
			Wire (Control<dfButton> (name, hud), controls.OnMouseDown, controls.OnMouseUp);
		PlayingControlsUI onScreen = Script<PlayingControlsUI> ("PlayingControlsUI", null);
		onScreen.Postion = new[] { new Rect (1100, 600, 140, 140), new Rect (950, 640, 100, 100) };
		onScreen.Style = new[] { new GUIStyle (), new GUIStyle () };

		ProgressBarScript progress = Script<ProgressBarScript> ("ProgressBarScript", null);
		progress.p1 = Control<dfProgressBar> ("ProgressBar", null);
		dfPanel pause = Control<dfPanel> ("PausePanel", null);
		dfPanel inner = Control<dfPanel> ("PausePanelInner", pause, 4, 0);
		Control<dfTextureSprite> ("PauseBackgroundTexture", inner, 4, 0);
		Control<dfRichTextLabel> ("LabelGameOverOrPause", inner, 4, 0);
		Wire (Control<dfButton> ("Resume", inner, 4, 0), controls.OnMouseDown, controls.OnMouseUp);
		Wire (Control<dfTextureSprite> ("Restart", inner, 4, 0), progress.OnMouseDown, progress.OnMouseUp);
		Wire (Control<dfTextureSprite> ("MainMenu", inner, 4, 0), progress.OnMouseDown, progress.OnMouseUp);
		foreach (string name in new[] { "Share", "HighScore" }) {
			dfTextureSprite button = Control<dfTextureSprite> (name, inner, 2, 0);
			button.IsEnabled = button.IsInteractive = false;
		}
		foreach (string name in new[] { "TotalScoreLeft", "TotalScoreRight", "TimeSurvivedLeft", "StageReachedLabelLeft" })
			Control<dfRichTextLabel> (name, inner, 2, 0);
		Control<dfPanel> ("MainMenuPanelMobile", inner, 2, 0);
		Script<gameOver> ("GameOver", null);
		QuitDialog (controls.OnMouseUp);
	}

	static void QuitDialog (MouseEventHandler up)
	{
		dfPanel quit = Control<dfPanel> ("Quit", null, 4);
		dfPanel inner = Control<dfPanel> ("QuitPanelInner", quit, 4);
		Control<dfTextureSprite> ("QuitBackgroundTexture", inner, 4);
		Control<dfRichTextLabel> ("QuitLabel", inner, 4);
		Wire (Control<dfButton> ("Yes", inner, 4), null, up);
		Wire (Control<dfButton> ("No", inner, 4), null, up);
	}

	/// <summary>A jet prefab tagged Player, with a gun (Fire) and a rocket launcher (Fire2).</summary>
	static GameObject Jet (string name)
	{
		GameObject jet = Engine.Prefab (name);
		jet.tag = "Player";
		jet.AddComponent<PlayerController> ();
		jet.AddComponent<FlightSystem> ();
		WeaponController weapons = jet.AddComponent<WeaponController> ();
		weapons.WeaponLists = new[] { jet.AddComponent<WeaponLauncher> (), jet.AddComponent<WeaponLauncher> () };
		weapons.WeaponLists [0].Missile = Engine.Prefab ("Bullet");
		weapons.WeaponLists [1].Missile = Engine.Prefab ("Rocket");
		jet.AddComponent<RadarSystem> ();
		jet.AddComponent<HenchHealth> ();
		return jet;
	}

	/// <summary>A control; with tweens, a group whose 0 and 1 fade it in and 2 and 3 fade it out.</summary>
	static T Control<T> (string name, dfControl parent, int tweens = 0, float opacity = 1) where T : dfControl, new()
	{
		GameObject go = new GameObject (name);
		if (parent != null)
			go.transform.parent = parent.transform;
		T control = go.AddComponent<T> ();
		control.Opacity = opacity;
		if (tweens > 0) {
			dfTweenGroup group = go.AddComponent<dfTweenGroup> ();
			for (int i = 0; i < tweens; i++) {
				dfTweenPlayableBase tween = go.AddComponent<dfTweenPlayableBase> ();
				tween.Target = control;
				tween.StartValue = i < 2 ? 0 : 1;
				tween.EndValue = i < 2 ? 1 : 0;
				group.Tweens.Add (tween);
			}
		}
		return control;
	}

	static T Script<T> (string name, AudioClip clip) where T : MonoBehaviour, new()
	{
		GameObject go = new GameObject (name);
		if (clip != null)
			go.AddComponent<AudioSource> ().clip = clip;
		return go.AddComponent<T> ();
	}

	static void Wire (dfControl control, MouseEventHandler down, MouseEventHandler up)
	{
		if (down != null)
			control.MouseDown += down;
		control.MouseUp += up;
	}

	static AudioClip Click ()
	{
		return (AudioClip)Resources.Load ("ButtonPress", typeof (AudioClip));
	}

	static AudioClip Clip (string name, float seconds)
	{
		return AudioClip.Create (name, (int)(seconds * 8000), 1, 8000, false);
	}
}
