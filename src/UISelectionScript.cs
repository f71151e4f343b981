/*
 * On Awake, keeps only the in-game UI root of the selected mode by deactivating the other three,
 * using the flags ModesStaticVariables carries over from the menu.
 */
using UnityEngine;

public class UISelectionScript : MonoBehaviour {
	void Awake(){
	
		// If no flag is set, all four roots stay active. GameObject.Find only finds active
		// objects, so these roots must be active when this runs.
		if (ModesStaticVariables.ModernSelected == true) {
			GameObject.Find("InvasionUI").SetActive(false);
				
			GameObject.Find("ClassicUI").SetActive(false);
			GameObject.Find("BlendUI").SetActive(false);
				
		}
		if (ModesStaticVariables.ClassicSelected == true) {
			GameObject.Find("ModernUI").SetActive(false);
			GameObject.Find("InvasionUI").SetActive(false);
				
			GameObject.Find("BlendUI").SetActive(false);
		}
		if (ModesStaticVariables.InvasionSelected == true) {
			GameObject.Find("ModernUI").SetActive(false);
				
			GameObject.Find("ClassicUI").SetActive(false);
			GameObject.Find("BlendUI").SetActive(false);
		}
		if (ModesStaticVariables.BlendSelected == true) {
			GameObject.Find("ModernUI").SetActive(false);
			GameObject.Find("InvasionUI").SetActive(false);
			GameObject.Find("ClassicUI").SetActive(false);
					
		}
					
				
	}


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
