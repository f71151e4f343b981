/*
 * Types a welcome text into one rich text label a character at a time over a looping typing sound.
 * A click on the HowToPlay control plays a button sound and then types control instructions into a
 * second label. Start begins the welcome coroutine and the click handler begins the instructions
 * coroutine. Both typing coroutines read the shared chDetails array, and buttonPressed stops the
 * welcome coroutine from stopping audio that the instructions now use.
 */
using UnityEngine;
using System.Collections;

public class HowToPlayButton : MonoBehaviour {
	private string howtoPlay;
	private string details ;
	public dfRichTextLabel howToPlayLabel;
	public dfRichTextLabel OnStartLabel;
	private char[] chForHowToPlay;
	private char[] chDetails;
	public AudioClip typing;
	public AudioClip buttonSound;
	bool buttonPressed;
	// Use this for initialization
	public void Start () {
		buttonSound = (AudioClip)Resources.Load ("ButtonPress", typeof(AudioClip));
		typing = (AudioClip)Resources.Load ("LongTyping", typeof(AudioClip));
		audio.clip = typing;
		this.howToPlayLabel.IsVisible = false;
		StartCoroutine (this.waitOnStartOfGame ());
	}
	
	// Update is called once per frame
	public void Update () {
	
	}

	public void OnMouseUp(dfControl control,dfMouseEventArgs mouseEvent){
		if (control.name == "HowToPlay") {
			// The button stays disabled until OnHowToPlay has typed the whole text, so a second
			// click cannot start another typing run on top of it.
			GetComponent<dfButton>().IsEnabled=false;
			howToPlayLabel.IsVisible = true;
			OnStartLabel.IsVisible = false;
			this.howToPlayLabel.Text="";
			buttonPressed = true;
			StartCoroutine (this.HowToPlayButtonSoundAndDetail ());
		}
	}

	IEnumerator OnStart(){
		int i=0;
		while (i<this.chDetails.Length) {
			yield return new WaitForSeconds(0.05f);
			this.OnStartLabel.Text=this.OnStartLabel.Text+this.chDetails[i];
			i++;
		}
		// Once the button has been pressed, the AudioSource is playing the instructions' typing
		// loop, so stopping it here would cut that sound short.
		if (buttonPressed==false) {
			audio.loop = false;
			audio.Stop ();
		}
	}

	IEnumerator OnHowToPlay(){
		int i=0;
		while (i<this.chDetails.Length) {
			// At 0.05 s per character, a 150-character text takes about 7.5 s to type.
			yield return new WaitForSeconds(0.05f);
			this.howToPlayLabel.Text=this.howToPlayLabel.Text+this.chDetails[i];
			i++;
		}
		audio.loop = false;
		audio.Stop ();
		GetComponent<dfButton> ().IsEnabled = true;
	}


	IEnumerator HowToPlayButtonSoundAndDetail(){
		if (buttonPressed == true) {
			audio.loop=false;
			audio.Stop ();	
		}
		audio.clip = buttonSound;
		GetComponent<AudioSource> ().Play ();
		// Waits the click sound's full length so it finishes before the source is switched to the
		// looping typing clip.
		yield return  new WaitForSeconds(GetComponent<AudioSource>().clip.length);
		howToPlayLabel.Text = "";
		chDetails = null;

		//Write the Sentences
		details = "Use Joystick to Control the Movement of Fighter Jet and Tilt of Your Device To Control the Rotation of Fighter Jet.For Fire Each Weapeon has its Own Button.";
		chDetails = this.details.ToCharArray ();
		audio.clip = typing;
		audio.loop = true;
		audio.Play ();
		StartCoroutine (this.OnHowToPlay ());

	}

	IEnumerator waitOnStartOfGame(){
		chDetails = null;

		//Write the Sentences
		details = "Hello and Welcome To the Air Space Jet Fighter 3D.If You Waana Play the Game Tap Qucik Game Button and if you Want to know How to Play the Game Tap How to Play Button and if you Want to check out other Game Tap More Games.";
		chDetails = this.details.ToCharArray ();
		yield return new WaitForSeconds(2);
		audio.loop = true;
		audio.Play ();
		OnStartLabel.Text="";
		StartCoroutine (this.OnStart ());

	}
}
