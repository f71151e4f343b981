/*
 * Before the level starts, this spawns the player's chosen jet at the origin and sets the flight
 * camera's engine sound and the cockpit and rocket buttons to suit that jet. It then plays the
 * sound at low volume and points the camera at the object tagged Player. The choice comes from the
 * static planeSelection2.planeSelectedForPlaying string, which is set when Begin is pressed.
 */
using UnityEngine;

public class PlayerPlaneInstansiationOnStartOfPlayingAnyLevel : MonoBehaviour {
	public GameObject[] jets;
	public AudioClip[] jetSounds;
	void Awake(){
		GameObject.Find ("BackgroundSound").GetComponent<AudioSource> ().volume = 0.7f;
		// Each name maps to a fixed jets index: Bird 0, Old 1, Alien 2, F16 3, Mirage 4. F16 and
		// Mirage reuse jetSounds[0], so jets needs five entries and jetSounds three.
		if (planeSelection2.planeSelectedForPlaying.Equals("Bird"))
		{
			Instantiate (jets[0],new Vector3(0, 0, 0), Quaternion.identity);
			GameObject.Find ("FlightCamera").GetComponent<AudioSource> ().clip= jetSounds [0];
			GameObject.Find ("CockpitOutside").GetComponent<dfButton>().IsVisible=false;
		
		}
		if (planeSelection2.planeSelectedForPlaying.Equals("Old"))
		{
			Instantiate (jets[1],new Vector3(0, 0, 0), Quaternion.identity);
			GameObject.Find ("FlightCamera").GetComponent<AudioSource> ().clip= jetSounds [1];
			GameObject.Find ("CockpitOutside").GetComponent<dfButton>().IsVisible=true;
			// Only the Old jet hides the RocketFire button, and only Old and F16 show
			// CockpitOutside.
			GameObject.Find ("RocketFire").GetComponent<dfButton>().IsVisible=false;
		}
		if (planeSelection2.planeSelectedForPlaying.Equals("Alien"))
		{
			Instantiate (jets[2],new Vector3(0, 0, 0), Quaternion.identity);
			GameObject.Find ("FlightCamera").GetComponent<AudioSource> ().clip= jetSounds [2];
			GameObject.Find ("CockpitOutside").GetComponent<dfButton>().IsVisible=false;
		}
		if (planeSelection2.planeSelectedForPlaying.Equals("F16"))
		{
			Instantiate (jets[3],new Vector3(0, 0, 0), Quaternion.identity);
			GameObject.Find ("FlightCamera").GetComponent<AudioSource> ().clip= jetSounds [0];
			GameObject.Find ("CockpitOutside").GetComponent<dfButton>().IsVisible=true;
		}
		if (planeSelection2.planeSelectedForPlaying.Equals("Mirage"))
		{
			Instantiate (jets[4],new Vector3(0, 0, 0), Quaternion.identity);
			GameObject.Find ("FlightCamera").GetComponent<AudioSource> ().clip= jetSounds [0];
			GameObject.Find ("CockpitOutside").GetComponent<dfButton>().IsVisible=false;
		}

		GameObject.Find ("FlightCamera").GetComponent<AudioSource> ().volume = 0.1f;
		GameObject.Find ("FlightCamera").GetComponent<AudioSource> ().Play ();

		// This search runs after the spawn, so a jet carrying the Player tag is already in the
		// scene.
		GameObject.Find ("FlightCamera").GetComponent<FlightView> ().Target = GameObject.FindGameObjectWithTag ("Player");


	}
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
