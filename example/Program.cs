using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The engine's part: loads level 0, runs a few frames, then plays each step given and prints what
/// it changed. Steps: NAME (tap), wait:S, key:BUTTON, click:X,Y, crash.
/// </summary>
public static class Program
{
	public static void Main (string[] steps)
	{
		Start ();
		Print (new Dictionary<string, string> (), State ());
		foreach (string step in steps) {
			if (Engine.HasQuit)
				break;
			Console.WriteLine ("> " + step);
			Dictionary<string, string> before = State ();
			Do (step);
			Print (before, State ());
		}
	}

	public static void Start ()
	{
		Engine.Reset ();
		Levels.Register ();
		Engine.LoadLevel (0);
		Engine.Run (0.1f);
	}

	public static void Do (string step)
	{
		string[] word = step.Split (':', 2);
		switch (word [0]) {
		case "wait":
			Engine.Run (float.Parse (word [1], CultureInfo.InvariantCulture));
			break;
		case "key":
			Engine.PressButton (word [1]);
			break;
		case "click":
			string[] point = word [1].Split (',');
			Engine.Click (float.Parse (point [0], CultureInfo.InvariantCulture), float.Parse (point [1], CultureInfo.InvariantCulture));
			break;
		case "crash":
			GameObject jet = GameObject.FindGameObjectWithTag ("Player");
			if (jet)
				jet.SendMessage ("OnCollisionEnter", new Collision ());
			else
				Engine.Say ("No jet to crash");
			Engine.Frame ();
			break;
		default:
			GameObject target = GameObject.Find (step);
			dfControl control = target ? target.GetComponent<dfControl> () : null;
			if (control == null || !control.Tap (Engine.Frame))
				Engine.Say (step + " can't be tapped");
			else
				Engine.Frame ();
			break;
		}
	}

	static Dictionary<string, string> State ()
	{
		Dictionary<string, string> state = new Dictionary<string, string> ();
		state ["level"] = Application.loadedLevel.ToString ();
		state ["time scale"] = Time.timeScale.ToString (CultureInfo.InvariantCulture);
		state ["modes"] = (ModesStaticVariables.ClassicSelected ? "Classic " : "") + (ModesStaticVariables.ModernSelected ? "Modern " : "")
			+ (ModesStaticVariables.InvasionSelected ? "Invasion " : "") + (ModesStaticVariables.BlendSelected ? "Blend" : "");
		state ["plane"] = planeSelection2.planeSelectedForPlaying ?? "none";
		foreach (string key in new[] { "reflectOnOff", "HighOn", "MedOn", "LowOn" })
			state ["PlayerPrefs " + key] = PlayerPrefs.HasKey (key) ? PlayerPrefs.GetInt (key).ToString () : "unset";
		Dictionary<string, int> seen = new Dictionary<string, int> ();
		foreach (GameObject go in Engine.Objects) {
			int count;
			seen.TryGetValue (go.name, out count);
			seen [go.name] = ++count;
			state [count == 1 ? go.name : go.name + " #" + count] = Describe (go);
		}
		return state;
	}

	static string Describe (GameObject go)
	{
		List<string> parts = new List<string> ();
		if (!go.activeInHierarchy)
			parts.Add ("inactive");
		if (go.tag != "Untagged")
			parts.Add ("tag " + go.tag);
		if (go.isStatic)
			parts.Add ("static");
		if (go.transform.position.ToString () != "(0, 0, 0)")
			parts.Add ("at " + go.transform.position);
		if (go.transform.localScale.ToString () != "(1, 1, 1)")
			parts.Add ("scale " + go.transform.localScale);
		dfControl control = go.GetComponent<dfControl> ();
		if (control != null) {
			parts.Add ((control.IsVisible ? "visible" : "hidden") + (control.IsEnabled ? "" : " disabled") + (control.IsInteractive ? "" : " not interactive"));
			parts.Add ("opacity " + control.Opacity.ToString ("0.##", CultureInfo.InvariantCulture));
		}
		if (control is dfRichTextLabel)
			parts.Add ("text \"" + ((dfRichTextLabel)control).Text + "\"");
		if (control is dfProgressBar)
			parts.Add ("value " + ((dfProgressBar)control).Value.ToString ("0.##", CultureInfo.InvariantCulture));
		if (control is dfCheckbox)
			parts.Add (((dfCheckbox)control).IsChecked ? "checked" : "unchecked");
		AudioSource audio = go.GetComponent<AudioSource> ();
		if (audio != null)
			parts.Add ("clip " + (audio.clip != null ? audio.clip.name : "none") + (audio.isPlaying ? " playing" : "") + (audio.loop ? " looped" : "")
				+ (audio.mute ? " muted" : "") + " volume " + audio.volume.ToString (CultureInfo.InvariantCulture));
		FlightView view = go.GetComponent<FlightView> ();
		if (view != null)
			parts.Add ("view " + view.Mode + (view.Target ? " following " + view.Target.name : ""));
		RadarSystem radar = go.GetComponent<RadarSystem> ();
		if (radar != null)
			parts.Add (radar.Show ? "radar shown" : "radar hidden");
		return string.Join (", ", parts);
	}

	/// <summary>Only what changed; objects gone with an old level are not listed.</summary>
	static void Print (Dictionary<string, string> before, Dictionary<string, string> after)
	{
		string oldLevel;
		before.TryGetValue ("level", out oldLevel);
		foreach (KeyValuePair<string, string> entry in before)
			if (!after.ContainsKey (entry.Key) && oldLevel == after ["level"])
				Console.WriteLine ("  - " + entry.Key);
		foreach (KeyValuePair<string, string> entry in after) {
			string old;
			if (!before.TryGetValue (entry.Key, out old))
				Console.WriteLine ("  + " + entry.Key + ": " + entry.Value);
			else if (old != entry.Value)
				Console.WriteLine ("  " + entry.Key + ": " + Except (old, entry.Value) + " -> " + Except (entry.Value, old));
		}
	}

	static string Except (string these, string those)
	{
		List<string> parts = new List<string> (these.Split (", "));
		parts.RemoveAll (new List<string> (those.Split (", ")).Contains);
		return string.Join (", ", parts);
	}
}
