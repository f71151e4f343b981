/*
 * Pins down the single rules and branches that the jobs in JobTests depend on, reusing its Play,
 * More, Get and Count helpers. Several tests skip the menus, either by setting static flags or by
 * calling Engine.LoadLevel directly, so that one branch can be reached in isolation.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static JobTests;

/// <summary>The rules and branches that the jobs rest on.</summary>
public class RuleTests
{
	[Theory]
	[InlineData (true, false, true, "Old")]
	[InlineData (false, true, true, "Old")]
	[InlineData (false, true, false, "Miarge")]
	public void PlaneSelectionTakesTheFlagsInTheCodesOrder (bool classic, bool modern, bool blend, string plane)
	{
		// The flags are set after Play, which clears them, and level 1 is then loaded directly.
		// InvasionSelected is always true here, yet it never wins: Classic beats Modern, Blend
		// beats Modern, and Modern beats Invasion.
		Play ("");
		ModesStaticVariables.ClassicSelected = classic;
		ModesStaticVariables.ModernSelected = modern;
		ModesStaticVariables.BlendSelected = blend;
		ModesStaticVariables.InvasionSelected = true;
		Engine.LoadLevel (1);
		More ("wait:0.1");
		Assert.Equal (new[] { plane }, new[] { "F16", "Bird", "Old", "Miarge", "SpaceTick" }.Where (sprite => Get<dfTextureSprite> (sprite).IsVisible));
	}

	[Theory]
	[InlineData ("Bird", "JetEngine", false, true)]
	[InlineData ("Old", "PropellerEngine", true, false)]
	[InlineData ("Alien", "AlienEngine", false, true)]
	[InlineData ("F16", "JetEngine", true, true)]
	[InlineData ("Mirage", "JetEngine", false, true)]
	public void ThePlaneNamePicksJetSoundAndButtons (string plane, string sound, bool cockpit, bool rocket)
	{
		Play ("");
		// The name is set directly before level 2 loads, so the jet prefab, the engine clip and
		// the two buttons all follow from that string alone.
		planeSelection2.planeSelectedForPlaying = plane;
		Engine.LoadLevel (2);
		Assert.Equal (plane + "(Clone)", GameObject.FindGameObjectWithTag ("Player").name);
		Assert.Equal (sound, Get<AudioSource> ("FlightCamera").clip.name);
		Assert.Equal (cockpit, Get<dfButton> ("CockpitOutside").IsVisible);
		Assert.Equal (rocket, Get<dfButton> ("RocketFire").IsVisible);
	}

	[Theory]
	[InlineData ("QuickGame Classic wait:3 Begin Begin", "Begin")]
	[InlineData ("QuickGame Classic QuickGame", "QuickGame")]
	public void ADisabledControlOrOneUnderADisabledPanelIgnoresTaps (string steps, string ignored)
	{
		Play (steps);
		Assert.Contains (ignored + " can't be tapped", Engine.Said);
	}

	[Fact]
	public void TheClickIsNotRestartedWhileItPlays ()
	{
		// Tapping Share must not restart the click clip that QuickGame started, so the clip has
		// already ended after 0.17 seconds.
		Play ("QuickGame Share wait:0.17");
		Assert.False (Get<AudioSource> ("QuickGameEvents").isPlaying);
	}

	[Fact]
	public void TheLoadingBarHoldsTheLevelUntilProgressReachesNinetyPercent ()
	{
		Play ("QuickGame Classic wait:0.2");
		dfProgressBar bar = Get<dfProgressBar> ("ProgressBar");
		List<float> values = new List<float> ();
		// The loop stops after 200 frames, so the test still ends if the level never loads. Values
		// below 0.9 peak at 0.8, and the full bar holds at 1 for about 40 frames before the load.
		while (Application.loadedLevel == 0 && values.Count < 200) {
			values.Add (bar.Value);
			Engine.Frame ();
		}
		Assert.Equal (0.8f, values.Where (value => value < 0.9f).Max (), 3);
		Assert.InRange (values.Count (value => value == 1), 39, 41);
		Assert.Equal (1, values.Last ());
	}

	[Fact]
	public void TheMainMenuClearsEveryModeFlag ()
	{
		// The flags are set before Play, so only the main menu's start can be what clears them.
		ModesStaticVariables.ClassicSelected = ModesStaticVariables.ModernSelected = true;
		ModesStaticVariables.InvasionSelected = ModesStaticVariables.BlendSelected = true;
		Play ("");
		Assert.False (ModesStaticVariables.ClassicSelected || ModesStaticVariables.ModernSelected
			|| ModesStaticVariables.InvasionSelected || ModesStaticVariables.BlendSelected);
	}

	[Theory]
	[InlineData ("OffOn", new[] { 1, 0, 0, 0 })]
	[InlineData ("HighOn", new[] { 0, 1, 0, 0 })]
	[InlineData ("MedOn", new[] { 0, 0, 1, 0 })]
	[InlineData ("LowOn", new[] { 0, 0, 0, 1 })]
	public void AQualityBoxCheckedThenUncheckedKeepsItsLevel (string box, int[] prefs)
	{
		// A second tap unchecks the box, but the value it saved stays as it was.
		Play (box + " " + box);
		Assert.False (Get<dfCheckbox> (box).IsChecked);
		Assert.Equal (prefs, new[] { "reflectOnOff", "HighOn", "MedOn", "LowOn" }.Select (PlayerPrefs.GetInt));
	}

	[Fact]
	public void WithNoJetTheFireAndCameraControlsDoNothing ()
	{
		// After the crash there is no Player, so the fire buttons, fire keys and Jump must spawn
		// nothing, leave the view as it was, and write no exception line.
		Play (JobTests.ToClassic + " crash Magnum RocketFire key:Fire1 key:Fire2 key:Jump");
		Assert.Equal (0, Count ("Bullet(Clone)") + Count ("Rocket(Clone)"));
		Assert.Equal (NavMode.Third, Get<FlightView> ("FlightCamera").Mode);
		Assert.DoesNotContain (Engine.Said, line => line.StartsWith ("Exception"));
	}
}
