/*
 * Draws Fire and Switch buttons with IMGUI, scaled from a 1280x800 layout, and sends presses to
 * the Player object's weapon control.
 */
using UnityEngine;

public class PlayingControlsUI : MonoBehaviour {

	public GUIStyle[] Style;
	public Rect[] Postion;

	float native_width = 1280 ;
	float native_height =800 ;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

	
	
	void OnGUI() {
		// On a 1920x1200 screen rx and ry are both 1.5, so the Postion rects are in 1280x800
		// units.
		float rx = Screen.width / native_width;
		float ry = Screen.height /native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3 (rx, ry, 1)); //scaling your gui
		// RepeatButton is true on every frame it is held, so holding Fire calls LaunchWeapon
		// repeatedly, while Switch fires once per click.
		if (GUI.RepeatButton(Postion[0], "Fire",Style[0])) {
			GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerController>().flight.WeaponControl.LaunchWeapon();
		}
		
		if(GUI.Button(Postion[1], "Switch",Style[1])) {
			GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerController>().flight.WeaponControl.SwitchWeapon();
		}
	}
}
