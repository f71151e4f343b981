/*
 * Routes in-flight input to the player and runs the pause and quit overlays. Keyboard and mouse
 * buttons are polled in Update only on devices without touch support; touch devices use the
 * on-screen dfControl buttons through OnMouseDown and OnMouseUp. Pause freezes game time with
 * Time.timeScale 0, plays tween indices 0 and 1 to show the overlay and mutes every AudioSource;
 * Resume plays indices 2 and 3 to hide it, restores time and unmutes. The player is found by tag
 * each time, so actions that need it do nothing while no Player exists.
 */
using UnityEngine;
using System.Collections;

public class playingControls : MonoBehaviour {
	
	// Use this for initialization
	public void Start () 
	{
		// The pause panel starts fully transparent and is only made opaque by Pause.
		GameObject.Find("PausePanel").GetComponent<dfPanel>().Opacity = 0;
	}

	public void Update ()
	{
		if(!Input.touchSupported)
		{
			// Fire1 press and release set and clear fireConstantly, giving hold-to-fire.
			if(Input.GetButtonDown("Fire1"))
			{
				if(GameObject.FindGameObjectWithTag("Player"))
					GameObject.FindGameObjectWithTag("Player").GetComponent<WeaponController>().fireConstantly = true;	

			}
			if(Input.GetButtonUp("Fire1"))
			{
				if(GameObject.FindGameObjectWithTag("Player"))
					GameObject.FindGameObjectWithTag("Player").GetComponent<WeaponController>().fireConstantly = false;	

			}
			// GetButton is true on every frame the button is held, so Shoot on WeaponLists[1] is
			// called every frame while held, unlike the touch RocketFire button, which shoots once
			// on release.
			if(Input.GetButton("Fire2"))
			{
				if(GameObject.FindGameObjectWithTag("Player"))
					GameObject.FindGameObjectWithTag("Player").GetComponent<WeaponController>().WeaponLists[1].Shoot();	
			}
			if(Input.GetButtonDown("Jump"))
			{
				// The Player check gates the camera switch, but the switch itself acts on
				// FlightCamera.
				if(GameObject.FindGameObjectWithTag("Player"))
					GameObject.Find("FlightCamera").GetComponent<FlightView>().SwitchCameras();
				
			}
		}
	}

	/// <summary>
	/// Magnum is hold-to-fire: press here sets fireConstantly and release in OnMouseUp clears it.
	/// </summary>
	public void OnMouseDown (dfControl control, dfMouseEventArgs mouseEvent)
	{
		if(control.name == "Magnum")
		{
			if(GameObject.FindGameObjectWithTag("Player"))
				GameObject.FindGameObjectWithTag("Player").GetComponent<WeaponController>().fireConstantly = true;	
		}
	}

	public void OnMouseUp (dfControl control, dfMouseEventArgs mouseEvent)
	{
		if(control.name == "Magnum")
		{
			if(GameObject.FindGameObjectWithTag("Player"))
				GameObject.FindGameObjectWithTag("Player").GetComponent<WeaponController>().fireConstantly = false;	
		}

		if(control.name == "RocketFire")
		{
			if(GameObject.FindGameObjectWithTag("Player"))
				GameObject.FindGameObjectWithTag("Player").GetComponent<WeaponController>().WeaponLists[1].Shoot();	
		}

		// Unlike the keyboard Jump path, this switch does not require a Player.
		if(control.name == "CockpitOutside")
		{
			GameObject.Find("FlightCamera").GetComponent<FlightView>().SwitchCameras();
			
		}
		
		if(control.name == "Pause")
		{
			if(GameObject.FindGameObjectWithTag("Player"))
				GameObject.FindGameObjectWithTag("Player").GetComponent<RadarSystem>().Show = false;
			
			// A time scale of 0 stops scaled time, so Time.deltaTime is 0 and physics steps stop
			// until Resume or No sets it back to 1.
			Time.timeScale = 0;
			// The shared game-over/pause label is retitled here; the game-over path leaves its
			// text unchanged.
			GameObject.Find("LabelGameOverOrPause").GetComponent<dfRichTextLabel>().Text = "Game Paused";
			GameObject.Find("PausePanel").GetComponent<dfPanel>().Opacity = 1;
			GameObject.Find("PauseBackgroundTexture").GetComponent<dfTextureSprite>().Opacity = 1;
			
			GameObject.Find("PausePanelInner").GetComponent<dfTweenGroup>().Tweens[0].Play();
			GameObject.Find("PausePanelInner").GetComponent<dfTweenGroup>().Tweens[1].Play();
			
			GameObject.Find("PauseBackgroundTexture").GetComponent<dfTweenGroup>().Tweens[0].Play();
			GameObject.Find("PauseBackgroundTexture").GetComponent<dfTweenGroup>().Tweens[1].Play();
			
			GameObject.Find("Resume").GetComponent<dfTweenGroup>().Tweens[0].Play();
			GameObject.Find("Resume").GetComponent<dfTweenGroup>().Tweens[1].Play();
			
			GameObject.Find("Restart").GetComponent<dfTweenGroup>().Tweens[0].Play();
			GameObject.Find("Restart").GetComponent<dfTweenGroup>().Tweens[1].Play();
			
			GameObject.Find("MainMenu").GetComponent<dfTweenGroup>().Tweens[0].Play();
			GameObject.Find("MainMenu").GetComponent<dfTweenGroup>().Tweens[1].Play();
			
			GameObject.Find("LabelGameOverOrPause").GetComponent<dfTweenGroup>().Tweens[0].Play();
			GameObject.Find("LabelGameOverOrPause").GetComponent<dfTweenGroup>().Tweens[1].Play();
			
			GameObject.Find("MainMenupanel").GetComponent<dfPanel>().Opacity = 0;
			
			// Only AudioSources existing now are muted; sources created while paused start
			// unmuted.
			var allAudios = GameObject.FindObjectsOfType<AudioSource>();
			
			//mute all the Objects which have audio sources attached to them (rocket, bullets)
			for(int i=0; i<allAudios.Length; i++)
			{
				allAudios[i].mute = true;	
			}
			AdmobAdds.Load_Interstitial();
		}
		
		if(control.name == "Resume")
		{
			if(GameObject.FindGameObjectWithTag("Player"))
				GameObject.FindGameObjectWithTag("Player").GetComponent<RadarSystem>().Show = true;
			
			
			Time.timeScale = 1;
			
			// Indices 2 and 3 are the hide tweens matching the show pair played on Pause.
			GameObject.Find("PausePanelInner").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("PausePanelInner").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			GameObject.Find("PauseBackgroundTexture").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("PauseBackgroundTexture").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			GameObject.Find("Resume").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("Resume").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			GameObject.Find("Restart").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("Restart").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			GameObject.Find("MainMenu").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("MainMenu").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			// Restores the main menu panel hidden by Pause.
			GameObject.Find("MainMenupanel").GetComponent<dfPanel>().Opacity = 1;
			
			GameObject.Find("LabelGameOverOrPause").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("LabelGameOverOrPause").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			var allAudios = GameObject.FindObjectsOfType<AudioSource>();

			//unmute all the Objects which have audio sources attached to them (rocket, bullets)
			for(int i=0; i<allAudios.Length; i++)
			{
				allAudios[i].mute = false;	
			}
		}
		
		if(control.name == "Yes")
		{
			AdmobAdds.Load_Interstitial();
			Application.Quit();
		}
		
		// Closes the quit dialog with its 2 and 3 hide tweens, re-enables the FlightCamera
		// AudioListener, unmutes all sources and restores time scale 1.
		if(control.name == "No")
		{
			GameObject.Find("QuitPanelInner").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("QuitPanelInner").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			GameObject.Find("QuitBackgroundTexture").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("QuitBackgroundTexture").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			GameObject.Find("Yes").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("Yes").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			GameObject.Find("No").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("No").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			GameObject.Find("Quit").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("Quit").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			GameObject.Find("QuitLabel").GetComponent<dfTweenGroup>().Tweens[2].Play();
			GameObject.Find("QuitLabel").GetComponent<dfTweenGroup>().Tweens[3].Play();
			
			GameObject.Find("MainMenupanel").GetComponent<dfPanel>().Opacity = 1;
			
			GameObject.Find("FlightCamera").GetComponent<AudioListener>().enabled = true;	
			
			var allAudios = GameObject.FindObjectsOfType<AudioSource>();

			//unmute all the Objects which have audio sources attached to them (rocket, bullets)
			for(int i=0; i<allAudios.Length; i++)
			{
				allAudios[i].mute = false;	
			}
			
			Time.timeScale = 1;
			
		}
	}

	IEnumerator adds()
	{
		// WaitForSeconds counts scaled time, so while Time.timeScale is 0 this wait does not
		// finish.
		yield return new WaitForSeconds(0.1f);
		AdmobAdds.Load_Interstitial();
	}
}
