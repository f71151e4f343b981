/*
 * Drives the main-menu mode picker: the mode button panel starts hidden, and releasing the
 * QuickGame control hides the mode label panel, shows the button panel and plays the buttons'
 * tweens. Every release plays the click sound first, whatever control was hit.
 */
using UnityEngine;
using System.Collections;

public class QuickGameEvents : MonoBehaviour {
	public void Awake()
	{
		GameObject.Find("ModesButtonPanel").GetComponent<dfPanel>().IsVisible =false;
	}

	public void OnMouseDown (dfControl control, dfMouseEventArgs mouseEvent)
	{

	}
	public void OnMouseUp (dfControl control, dfMouseEventArgs mouseEvent)
	{
		
		StartCoroutine(sound());
		if(control.name == "Share")
		{
		}
		if(control.name == "QuickGame")
		{
			QuickGameTweensAndStuff();
		}
		if(control.name == "MoreGames")
		{
			Application.OpenURL("");
		}
		
		if(control.name == "Classic")
		{
		}	
    
		
	}



	/// <summary>
	/// Plays only when the source is idle, so rapid clicks do not restart the clip; the trailing
	/// wait only delays the coroutine's end.
	/// </summary>
	IEnumerator sound()
	{

		if (! GetComponent<AudioSource>().isPlaying)
		{
			GetComponent<AudioSource>().Play ();
			yield return new WaitForSeconds(GetComponent<AudioSource>().clip.length);
		}
	}


	private void QuickGameTweensAndStuff()
	{
		GameObject.Find("ModesLabelPanel").GetComponent<dfPanel>().IsVisible =false;
		
		GameObject.Find("ModesButtonPanel").GetComponent<dfPanel>().IsVisible =true;
		
		// Each of the four buttons needs a dfTweenGroup with at least two tweens, indices 0 and 1.
		GameObject.Find( "Classic" ).GetComponent<dfTweenGroup>().Tweens[0].Play(); 
		GameObject.Find( "Modern" ).GetComponent<dfTweenGroup>().Tweens[1].Play(); 
		
		GameObject.Find( "Modern" ).GetComponent<dfTweenGroup>().Tweens[0].Play(); 
		GameObject.Find( "Invasion" ).GetComponent<dfTweenGroup>().Tweens[1].Play();

		GameObject.Find( "Invasion" ).GetComponent<dfTweenGroup>().Tweens[0].Play(); 
		GameObject.Find( "Classic" ).GetComponent<dfTweenGroup>().Tweens[1].Play(); 

		GameObject.Find( "Blend" ).GetComponent<dfTweenGroup>().Tweens[0].Play(); 
		GameObject.Find( "Blend" ).GetComponent<dfTweenGroup>().Tweens[1].Play(); 

	}
}
