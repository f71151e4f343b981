/*
 * Shows a mission briefing for the selected game mode. Pressing the control hides three other
 * labels. Releasing it disables the MissionBriefing button, plays a click sound, and then types
 * the mode's text into a label at one character every 0.05 s. The mode flags set before this scene
 * choose the text. The startAudioDone flag of DetailsInPlaying on the Details object decides
 * whether the typing loop is played and stopped again.
 */
using UnityEngine;
using System.Collections;

public class MissionBriefing : MonoBehaviour {
	private string details;
	public dfRichTextLabel OnStartLabel;
	private char[] chDetails;
	public AudioClip typing;
	public AudioClip buttonSound;
	// Use this for initialization
	void Start () {
		buttonSound = (AudioClip)Resources.Load ("ButtonPress", typeof(AudioClip));
		typing = (AudioClip)Resources.Load ("LongTyping", typeof(AudioClip));
		audio.clip = buttonSound;
	}
	
	public void OnMouseDown(dfControl control,dfMouseEventArgs mouseEvent){
		GameObject.Find ("Richlabel2").GetComponent<dfRichTextLabel> ().IsVisible = false;
		GameObject.Find ("Richlabel3").GetComponent<dfRichTextLabel> ().IsVisible = false;
		GameObject.Find ("Richlabel4").GetComponent<dfRichTextLabel> ().IsVisible = false;
		// Resets the clip to the click sound, because an earlier briefing leaves the source on the
		// typing clip.
		audio.clip = buttonSound;
	}

	public void OnMouseUp(dfControl control, dfMouseEventArgs mouseEvent) {
		GameObject.Find ("MissionBriefing").GetComponent<dfButton> ().IsEnabled = false;
		StartCoroutine (waitOnStartOfGame ());
	}

	IEnumerator waitOnStartOfGame() {
		chDetails = null;
		// The checks run in order without else, so if more than one flag is true the last matching
		// one sets the text, with Blend over Invasion over Classic over Modern.
		if (ModesStaticVariables.ModernSelected == true)
		{
			//Write the Sentences
			details = "Your Mission is to Destroy as Many Jet as Possible.Enemy is Entered Our Sea Limits  Illegally You have to Evacuate this Area Which Truely Belong to Our Great Nation.";
		}
		if (ModesStaticVariables.ClassicSelected == true)
		{
			//Write the Sentences
			details = "We are Going Through War and have already Lost Many of our Great Mens so Your Mission is to Destroy as many Jets as You can so Enemy can get Weaker.";
		}
		if (ModesStaticVariables.InvasionSelected == true)
		{
			//Write the Sentences
			details = "Out of No Where We have Reported Some Alien Activity in Our Outer Space and they are Destroying our Satellites Your Mission is to Attack Alien Space Ships and Get them Out of Our Space.";
		}
		if (ModesStaticVariables.BlendSelected == true)
		{
			//Write the Sentences
			details = "This Mode is Mixture of other 3 Modes.Your Mission is to Destroy Jets and Get Huges Scores and Kills Remember Stay Sharp and Strong and Kill as May Enemies You Can.";
		}
		chDetails = this.details.ToCharArray ();
		audio.Play ();
		// Waits the click clip's length so that sound completes before the clip may be switched to
		// typing.
		yield return new WaitForSeconds(audio.clip.length);
		if (GameObject.Find ("Details").GetComponent<DetailsInPlaying>().startAudioDone == true) {
			audio.clip = typing;
			audio.loop = true;
			audio.Play ();
		}
		OnStartLabel.Text="";
		StartCoroutine (this.OnStart ());
	}

	IEnumerator OnStart(){
		int i=0;
		while (i<this.chDetails.Length) {
			yield return new WaitForSeconds(0.05f);
			this.OnStartLabel.Text=this.OnStartLabel.Text+this.chDetails[i];
			i++;
		}
		if (GameObject.Find ("Details").GetComponent<DetailsInPlaying>().startAudioDone == true) {
			audio.loop = false;
			audio.Stop ();
		}
		// Re-enabled only after every character is typed, so the briefing cannot be restarted
		// while it is still typing.
		GameObject.Find ("MissionBriefing").GetComponent<dfButton> ().IsEnabled = true;
	}
}
