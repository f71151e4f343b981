/*
 * Answers a quit prompt. Yes quits the application. No closes the prompt by playing tweens on its
 * parts, unmutes every AudioSource and restores timeScale to 1.
 */
using UnityEngine;

public class YesNoscriptLevelOneZero : MonoBehaviour {
	
	public void OnMouseUp(dfControl control,dfMouseEventArgs mouseEvent){
		if (control.name == "Yes") {
			Application.Quit ();
		}
		if (control.name == "No") {
			// Plays tweens 2 and 3 of each of the six objects' dfTweenGroup, so each group needs
			// at least four tweens.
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
			// Unmutes every AudioSource in the scene whether or not it was muted, then sets time
			// back to normal speed.
			AudioSource[] allAudios = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
			for(int i=0;i<allAudios.Length;i++){
				allAudios[i].mute=false;
			}
			Time.timeScale=1;
		}
	}
}
