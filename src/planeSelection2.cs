/*
 * Shows the aircraft preview sprite matching the chosen game mode. Awake turns exactly one of five
 * flags on from ModesStaticVariables, and Update then, every frame, makes that plane's sprite
 * visible and hides the other four. Each lookup is guarded, so missing sprites are simply skipped.
 * Because the flags are public fields read every frame, changing them at runtime swaps the preview
 * on the next Update.
 */
using UnityEngine;

public class planeSelection2 : MonoBehaviour {
	public bool F16;
	public bool Old;
	public bool Mirage;
	public bool Bird;
	public bool alien;
	
	public static string planeSelectedForPlaying;

	// Use this for initialization
	public void Awake () 
	{
		// Checked in order Classic, Blend, Modern: Classic and Blend both pick Old, Modern picks
		// Mirage, and if none of the three is set Bird is chosen; F16 and alien are not switched
		// on here. E.g. ModernSelected true, the other two false: Mirage is set, so Update shows
		// "Miarge".
		if(ModesStaticVariables.ClassicSelected)
		{
			F16 = false;
			Old = true;
			Mirage = false;
			Bird = false;
			alien = false;
		}
		else if(ModesStaticVariables.BlendSelected)
		{
			F16 = false;
			Old = true;
			Mirage = false;
			Bird = false;
			alien = false;
		}
		else if(ModesStaticVariables.ModernSelected)
		{
			F16 = false;
			Old = false;
			Mirage = true;
			Bird = false;
			alien = false;
		}
		else
		{
			F16 = false;
			Old = false;
			Mirage = false;
			Bird = true;
			alien = false;
		}
	}	

	void Update () 
	{

		// Blocks are independent ifs, so if several flags are true the last matching block wins,
		// alien (SpaceTick) being last.
		if(F16)
		{
			// Find runs twice per object per frame: once as the existence test, once to fetch the
			// sprite.
			if(GameObject.Find("F16"))	
				GameObject.Find("F16").GetComponent<dfTextureSprite>().IsVisible= true;		
			
			if(GameObject.Find("Bird"))	
				GameObject.Find("Bird").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("Old"))	
				GameObject.Find("Old").GetComponent<dfTextureSprite>().IsVisible= false;		

			// The Mirage flag maps to the object named "Miarge".
			if(GameObject.Find("Miarge"))	
				GameObject.Find("Miarge").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("SpaceTick"))	
				GameObject.Find("SpaceTick").GetComponent<dfTextureSprite>().IsVisible= false;		
		}

		if(Old)
		{
			if(GameObject.Find("F16"))	
				GameObject.Find("F16").GetComponent<dfTextureSprite>().IsVisible= false;		
			
			if(GameObject.Find("Bird"))	
				GameObject.Find("Bird").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("Old"))	
				GameObject.Find("Old").GetComponent<dfTextureSprite>().IsVisible= true;		

			if(GameObject.Find("Miarge"))	
				GameObject.Find("Miarge").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("SpaceTick"))	
				GameObject.Find("SpaceTick").GetComponent<dfTextureSprite>().IsVisible= false;		
		}

		if(Mirage)
		{
			if(GameObject.Find("F16"))	
				GameObject.Find("F16").GetComponent<dfTextureSprite>().IsVisible= false;		
			
			if(GameObject.Find("Bird"))	
				GameObject.Find("Bird").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("Old"))	
				GameObject.Find("Old").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("Miarge"))	
				GameObject.Find("Miarge").GetComponent<dfTextureSprite>().IsVisible= true;		

			if(GameObject.Find("SpaceTick"))	
				GameObject.Find("SpaceTick").GetComponent<dfTextureSprite>().IsVisible= false;		

		}

		if(Bird)
		{
			if(GameObject.Find("F16"))	
				GameObject.Find("F16").GetComponent<dfTextureSprite>().IsVisible= false;		
			
			if(GameObject.Find("Bird"))	
				GameObject.Find("Bird").GetComponent<dfTextureSprite>().IsVisible= true;		

			if(GameObject.Find("Old"))	
				GameObject.Find("Old").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("Miarge"))	
				GameObject.Find("Miarge").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("SpaceTick"))	
				GameObject.Find("SpaceTick").GetComponent<dfTextureSprite>().IsVisible= false;		

		}

		// The alien flag drives the SpaceTick sprite.
		if(alien)
		{
			if(GameObject.Find("F16"))	
				GameObject.Find("F16").GetComponent<dfTextureSprite>().IsVisible= false;		
			
			if(GameObject.Find("Bird"))	
				GameObject.Find("Bird").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("Old"))	
				GameObject.Find("Old").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("Miarge"))	
				GameObject.Find("Miarge").GetComponent<dfTextureSprite>().IsVisible= false;		

			if(GameObject.Find("SpaceTick"))	
				GameObject.Find("SpaceTick").GetComponent<dfTextureSprite>().IsVisible= true;		

		}
	}
}
