/*
 * Builds the game-over screen by reusing the pause overlay: it requests an interstitial ad, plays
 * the entry tweens of the overlay panel, buttons and score labels, makes the Restart, MainMenu,
 * Share and HighScore sprites clickable, and blows up the player. Tween indices 0 and 1 are the
 * same forward pair playingControls plays on Pause, while it plays 2 and 3 on Resume to hide them.
 * Every named object must be present, since each GameObject.Find result is used without a null
 * check.
 */
using UnityEngine;

public class gameOver : MonoBehaviour {
	
	// Each widget plays the forward half of its first two tween elements.
	
	
	private void gameOverTweensAndStuff()
	{
		AdmobAdds.Load_Interstitial();
		
		GameObject.Find("PausePanelInner").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("PausePanelInner").GetComponent<dfTweenGroup>().Tweens[1].Play();
		
		GameObject.Find("PauseBackgroundTexture").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("PauseBackgroundTexture").GetComponent<dfTweenGroup>().Tweens[1].Play();
		
		// Enabled and interactive are set before the tween plays so the button can receive clicks
		// once shown.
		GameObject.Find("Restart").GetComponent<dfTextureSprite>().IsEnabled = true;  
		GameObject.Find("Restart").GetComponent<dfTextureSprite>().IsInteractive = true;  
		GameObject.Find("Restart").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("Restart").GetComponent<dfTweenGroup>().Tweens[1].Play();
		
		GameObject.Find("MainMenu").GetComponent<dfTextureSprite>().IsEnabled = true;  
		GameObject.Find("MainMenu").GetComponent<dfTextureSprite>().IsInteractive = true;  
		GameObject.Find("MainMenu").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("MainMenu").GetComponent<dfTweenGroup>().Tweens[1].Play();
        
		GameObject.Find("Share").GetComponent<dfTextureSprite>().IsEnabled = true;  
		GameObject.Find("Share").GetComponent<dfTextureSprite>().IsInteractive = true;  
		GameObject.Find("Share").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("Share").GetComponent<dfTweenGroup>().Tweens[1].Play();
		
		GameObject.Find("HighScore").GetComponent<dfTextureSprite>().IsEnabled = true;  
		GameObject.Find("HighScore").GetComponent<dfTextureSprite>().IsInteractive = true;  
		GameObject.Find("HighScore").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("HighScore").GetComponent<dfTweenGroup>().Tweens[1].Play();
		
		// The same label is retitled to "Game Paused" by playingControls on Pause; this method
		// leaves its text as it is.
		GameObject.Find("LabelGameOverOrPause").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("LabelGameOverOrPause").GetComponent<dfTweenGroup>().Tweens[1].Play();
		
		GameObject.Find("TotalScoreLeft").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("TotalScoreLeft").GetComponent<dfTweenGroup>().Tweens[1].Play();
		
		GameObject.Find("TotalScoreRight").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("TotalScoreRight").GetComponent<dfTweenGroup>().Tweens[1].Play();
		
		GameObject.Find("TimeSurvivedLeft").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("TimeSurvivedLeft").GetComponent<dfTweenGroup>().Tweens[1].Play();
		
		GameObject.Find("StageReachedLabelLeft").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("StageReachedLabelLeft").GetComponent<dfTweenGroup>().Tweens[1].Play();
		
		GameObject.Find("MainMenuPanelMobile").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("MainMenuPanelMobile").GetComponent<dfTweenGroup>().Tweens[1].Play();

		GameObject.Find("Resume").GetComponent<dfTweenGroup>().Tweens[0].Play();
		GameObject.Find("Resume").GetComponent<dfTweenGroup>().Tweens[1].Play();
		// Disabling then re-enabling the group in the same call runs its OnDisable and then
		// OnEnable handlers.
		GameObject.Find("Resume").GetComponent<dfTweenGroup>().enabled =false;
		GameObject.Find("Resume").GetComponent<dfTweenGroup>().enabled =true;
		
		// Skips the explosion when no object is tagged Player; the lookup runs twice and the found
		// object must carry HenchHealth.
		if(GameObject.FindGameObjectWithTag("Player"))
		GameObject.FindGameObjectWithTag("Player").GetComponent<HenchHealth>().Explode();
		
		

	}
}
