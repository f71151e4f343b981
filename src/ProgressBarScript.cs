/*
 * Handles menu and pause buttons that change scenes. Mode buttons record the chosen mode in
 * ModesStaticVariables and load the selection scene. Begin records the chosen jet and loads the
 * chosen mode's scene. Restart and MainMenu unpause, unmute all sounds, and reload the current
 * scene or load scene 0. Each load starts with scene activation held back. Update mirrors load
 * progress on the dfProgressBar, and at 0.9 load_done fills the bar and lets the scene activate.
 */
using UnityEngine;
using System.Collections;

public class ProgressBarScript : MonoBehaviour {

	/// <summary>
	/// This is shared by every load coroutine; Update, ActivateScene and load_done do nothing while
	/// it is null.
	/// </summary>
	AsyncOperation async ;
	public dfProgressBar p1;

	public AudioClip buttonSound;

	public void Awake(){
		p1.IsVisible = false;

		buttonSound = (AudioClip)Resources.Load ("ButtonPress", typeof(AudioClip));
		// The clip is only assigned when an AudioSource is attached.
		if (GetComponent<AudioSource> () != null) {
			audio.clip = buttonSound;
		}

	}

	public void Start () {
		AdmobAdds.Load_Interstitial ();

	}

	public void OnMouseDown(dfControl control,dfMouseEventArgs mouseEvent){
		p1.Opacity = 1;
	}

	public void OnMouseUp(dfControl control,dfMouseEventArgs mouseEvent){

		// Dispatches by the dfControl's name, so the same handler can serve several buttons.
		if (control.name == "Modern") {
			ModesStaticVariables.ModernSelected=true;
			StartCoroutine(SelectionPanel());
		}
		if (control.name == "Classic") {
			ModesStaticVariables.ClassicSelected=true;
			StartCoroutine(SelectionPanel());
		}
		if (control.name == "Invasion") {
			ModesStaticVariables.InvasionSelected=true;
			StartCoroutine(SelectionPanel());
		}

		if (control.name == "Blend") {
			ModesStaticVariables.BlendSelected=true;
			StartCoroutine(SelectionPanel());
		}

		if (control.name == "Begin") {
			GameObject.Find("Begin").GetComponent<dfButton>().IsEnabled=false;
			GameObject.Find ("MissionBriefing").GetComponent<dfButton> ().IsEnabled = false;
			GameObject.Find ("BackButtonFormSelectionTOMainMenu").GetComponent<dfButton> ().IsEnabled = false;
			// The checks run in order, so if several jet flags on planeSelection2 are true, the
			// later one wins, with Alien checked last.
			if(GameObject.Find ("UI Camera").GetComponent<planeSelection2>().Bird==true){
				planeSelection2.planeSelectedForPlaying="Bird";
			}
			if(GameObject.Find ("UI Camera").GetComponent<planeSelection2>().F16==true){
				planeSelection2.planeSelectedForPlaying="F16";
			}
			if(GameObject.Find ("UI Camera").GetComponent<planeSelection2>().Old==true){
				planeSelection2.planeSelectedForPlaying="Old";
			}
			if(GameObject.Find ("UI Camera").GetComponent<planeSelection2>().Mirage==true){
				planeSelection2.planeSelectedForPlaying="Mirage";
			}
			if(GameObject.Find ("UI Camera").GetComponent<planeSelection2>().alien==true){
				planeSelection2.planeSelectedForPlaying="Alien";
			}

			// Mode to scene index: Modern 3, Classic 2, Invasion 4, Blend 5; the selection scene
			// is 1 and the main menu is 0.
			if (ModesStaticVariables.ModernSelected == true) {
				StartCoroutine (Modern ());
			}

			if (ModesStaticVariables.ClassicSelected == true) {
				StartCoroutine (Classic ());
			}
			if (ModesStaticVariables.InvasionSelected == true) {
				StartCoroutine (Invasion ());
			}
			if (ModesStaticVariables.BlendSelected == true) {
				StartCoroutine (Blend ());
			}

		}


		if(control.name=="Restart"){
			// Restores normal time, since the WaitForSeconds steps in load_done do not elapse
			// while timeScale is 0.
			Time.timeScale=1;
			GameObject.Find("PausePanel").GetComponent<dfPanel>().IsEnabled=false;
			AudioSource[] allAudios = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
			for(int i=0;i<allAudios.Length;i++){
				allAudios[i].mute=false;
			}
		    StartCoroutine(Reload ());
		}
		if(control.name=="MainMenu")
		{
			Time.timeScale=1;
			GameObject.Find("PausePanel").GetComponent<dfPanel>().IsEnabled=false;
			AudioSource[] allAudios = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
			for(int i=0;i<allAudios.Length;i++){
				allAudios[i].mute=false;
			}
			StartCoroutine(MainMenu());

		}
	}

	IEnumerator MainMenu(){
		p1.IsVisible = true;
		async = Application.LoadLevelAsync (0);
		async.allowSceneActivation = false;
		yield return async;
	}

	IEnumerator Reload(){
		p1.IsVisible = true;
		async = Application.LoadLevelAsync(Application.loadedLevel);
		async.allowSceneActivation=false;
		yield return async;
	}
	IEnumerator SelectionPanel(){
		GameObject.Find ("MainPanel").GetComponent<dfPanel> ().IsEnabled = false;
		GameObject.Find ("ModesButtonPanel").GetComponent<dfPanel> ().IsEnabled = false;
		audio.Play ();
		// The click sound plays out in full before the load starts.
		yield return  new WaitForSeconds(audio.clip.length);
		p1.IsVisible = true;
		async = Application.LoadLevelAsync (1);
		// With activation off, Unity holds progress at 0.9 and keeps the new scene waiting until
		// allowSceneActivation is set true.
		async.allowSceneActivation = false;
		yield return async;
	}

	IEnumerator Classic(){
		audio.Play ();
		yield return  new WaitForSeconds(audio.clip.length);
		p1.IsVisible = true;
		async = Application.LoadLevelAsync (2);
		async.allowSceneActivation = false;
		yield return async;
	}
	IEnumerator Modern(){
		audio.Play ();
		yield return new WaitForSeconds (audio.clip.length);
		p1.IsVisible = true;
		async = Application.LoadLevelAsync (3);
		async.allowSceneActivation = false;
		yield return async;
	}

	IEnumerator Invasion(){
		audio.Play ();
		yield return new WaitForSeconds (audio.clip.length);
		p1.IsVisible = true;
		async = Application.LoadLevelAsync (4);
		async.allowSceneActivation = false;
		yield return async;
	}

	IEnumerator Blend(){
		audio.Play ();
		yield return new WaitForSeconds (audio.clip.length);
		p1.IsVisible = true;
		async = Application.LoadLevelAsync (5);
		async.allowSceneActivation = false;
		yield return async;
	}



	// Have to call from the button for allow the teleport in Screen
	public void ActivateScene(){
		if (async != null) {
			async.allowSceneActivation = true;
		}
	}

	/// <summary>
	/// Shows the bar full for a moment, then releases the scene about 0.5 s after loading reached
	/// 0.9.
	/// </summary>
	IEnumerator load_done(){
		yield return new WaitForSeconds (0.1f);
		p1.Value = 1;
		yield return new WaitForSeconds (0.4f);
		if (async != null) {
			async.allowSceneActivation = true;
		}
	}
	
	void  Update () {
		if (async != null && p1!=null) {
				// Below 0.9 the bar tracks the raw progress, so 0.45 shows a half-full bar. A held
				// load stops at 0.9, so that value is treated as done.
				if (async.progress >= 0.9f) {
				StartCoroutine(load_done());
				}
				else {
						p1.Value = async.progress;
				}
		}
	}
}
